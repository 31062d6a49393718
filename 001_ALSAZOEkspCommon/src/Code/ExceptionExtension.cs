/*
 * Joins an exception's message with those of its inner-exception chain, one per line, each inner
 * one prefixed with its depth: outer, then "1 inner", then "2 innermost".
 */
using System;

namespace ALSAZO.Eksp.Common.Code
{
    public static class ExceptionExtension
    {
        public static string GetAllMessages(this Exception exc)
        {
            var keepException = exc;
            var msg = keepException.Message;
            int ident = 0;

            while (keepException.InnerException != null)
            {
                keepException  = keepException.InnerException;
                ident++;
                msg += Environment.NewLine +  ident.ToString() + " " + keepException.Message;
            }

            return msg;
        }
    }
}
