/*
 * Carries an integer status as an exception; Message resolves it through
 * ErrorMessage.GetErrorMessage and falls back to the raw code when no text is found.
 */
using System;

namespace X.CommLib.LightYear.BitAnswers
{
    public class BitAnswerException : Exception
    {
        public BitAnswerException(int status)
        {
            ErrorCode = status;
        }
        public int ErrorCode { get; set; }

        public override string Message
        {
            get
            {
                string message = ErrorMessage.GetErrorMessage(ErrorCode);
                if (string.IsNullOrEmpty(message))
                {
                    return "ErrorCode: " + ErrorCode;
                }

                // Example: code 5 with text T gives "（5）T".
                return $"（{ErrorCode}）{message}";
            }

        }
    }

}
