/*
 * Wraps a typed payload in the base result; it is built from a value, an exception or a message
 * string.
 */
using System;
using RestSharp;
using Newtonsoft.Json;

namespace Common.Tools
{
    public class SqlResult<T> : SqlResult
    {
        public T Item { get; set; }
        public SqlResult(T item)
        {
            Item = item;
        }
        public SqlResult(Exception exc) : base(exc)
        {
            HasError = true;
            CustomErrorMessage = exc.Message;
        }
        public SqlResult(string uyari) : base(uyari)
        {
            // With a message-only result, Item is the type's default, such as null for reference
            // types or 0 for int.
            Item = default(T);
        }
    }
}
