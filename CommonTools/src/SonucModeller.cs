/*
 * Wrappers for the outcome of a database call. The parameterless constructor marks success. The
 * exception and message constructors set HasError and keep the text in CustomErrorMessage.
 * SqlResultList<T> adds Items, which is filled on success and null on both error paths.
 */
using System;
using System.Collections.Generic;

namespace Common.Tools
{
    public class SqlResult
    {
        public bool HasError { get; set; }
        public string CustomErrorMessage { get; set; }
        public SqlResult()
        {
            HasError = false;
            CustomErrorMessage = null;
        }
        public SqlResult(Exception exc)
        {
            HasError = true;
            CustomErrorMessage = exc.Message;
        }
        public SqlResult(string uyari)
        {
            HasError = true;
            CustomErrorMessage = uyari;
        }
    }
    public class SqlResultList<T> : SqlResult
    {
        public List<T> Items { get; set; }
        public SqlResultList(List<T> items)
        {
            Items = items;
        }
        public SqlResultList(Exception exc):base(exc)
        {
            Items = null;
        }
        public SqlResultList(string uyari):base(uyari)
        {
            Items = null;
        }

    }
}
