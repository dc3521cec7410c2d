/*
 * EmailErrors holds bits that combine, so BadFrom|BadRecipient is 3; EmailValidation holds a
 * single outcome and defaults to NotValidated.
 */
using System;

namespace Teldalin.Web.Model
{
    [Flags]
    public enum EmailErrors
    {
        BadFrom = 1,//0000 0001
        BadRecipient = 2//0000 0010
    }

    public enum EmailValidation
    {
        NotValidated,
        Success,
        BadRecipient,
        BadFromAddress,
        OtherError
    }
}
