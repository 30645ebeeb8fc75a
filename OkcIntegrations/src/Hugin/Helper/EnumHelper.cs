using System;
using System.ComponentModel;
using System.Reflection;
using Hugin.Common;

namespace Hugin.Helper
{
    /// <summary>
    /// Yazar Cihazından dönen error ve statu mesajlarının enum denk gelen text karı&#351;ı&#287;ına geriye döndürür.
    /// </summary>
    public class EnumHelper
    {
        /// <summary>
        /// POS &#220;retici firmasının dönmüş olduğu ErrorCode ları alıp deqerini okunabilir textlere çevirerek geriye döndürür
        /// </summary>
        /// <param name="errorCode">POS &#220;retici firmasının dönmüş olduğu hata kodu</param>
        /// <returns>Hata kodunun karşılaştı&#287;ı değeri geriye döndürür</returns>
        public static String GetError(int errorCode)
        {
            // The cast does not check the value: a code that is not defined in ErrorCode comes
            // back as its number as text, because Enum.ToString falls back to the numeric value.
            return GetEnumDescription<ErrorCode>((ErrorCode) errorCode);
        }

        /// <summary>
        /// POS &#220;retici firmasının dönmüş olduğu StatuCode ları alıp deqerini okunabilir textlere çevirerek geriye döndürür
        /// /// </summary>
        /// <param name="statuCode">POS &#220;retici firmasının dönmüş olduğu statu kodu</param>
        /// <returns>Statu kodunun karşılaştı&#287;ı değeri geriye döndürür</returns>
        public static String GetStatu(int statuCode)
        {
            // An undefined status code is handled the same way: no exception, just its number as
            // text.
            return GetEnumDescription<StatusCode>((StatusCode) statuCode);
        }

        /// <summary>
        /// GetError ve GetStatus çağrılarını encaps eder.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumeratedType"></param>
        /// <returns></returns>
        public static String GetEnumDescription<T>(T enumeratedType)
        {
            // The ToString value is the fallback whenever there is no matching field or
            // DescriptionAttribute.
            var description = enumeratedType.ToString();

            // Only types that derive directly from System.Enum pass; anything else throws before
            // reflection is tried.
            if (typeof (T).BaseType != typeof (Enum))
                throw new ArgumentException("T System.Enum Tipinde olmalı");

            // A combined or undefined value has no field with that name, so GetField returns null
            // and the fallback text is kept.
            var fieldInfo = enumeratedType.GetType().GetField(enumeratedType.ToString());
            if (fieldInfo != null)
            {
                var attributes = (DescriptionAttribute[]) fieldInfo.GetCustomAttributes(
                    typeof (DescriptionAttribute),
                    false);
                // Only the first DescriptionAttribute is used, and inherited attributes are not
                // searched.
                if (attributes.Length > 0)
                    description = attributes[0].Description;
            }
            return description;
        }
    }
}
