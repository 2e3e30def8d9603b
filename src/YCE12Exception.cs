/*
 * Exception type carrying only a caller-supplied message.
 */
using System;

namespace TALDATIA
{
    class YCE12Exception : Exception
    {
        /// <summary>
        /// Internal, so only code in this assembly can construct it.
        /// </summary>
        internal YCE12Exception(String message) : base(message)
        {
        }
    }
}
