using System.Collections.Generic;

namespace X.CommLib.LightYear.BitAnswers
{
    public static class ErrorMessage
    {
        private static readonly Dictionary<int, string> Messages = new Dictionary<int, string>
        {
            [1] = "无法连接授权服务器",
            [2] = "授权码无效",
            [3] = "授权已过期",
            [4] = "授权数量已用完",
        };

        /// <summary>
        /// The text of a licence service status, or null where it has none.
        /// </summary>
        public static string GetErrorMessage(int status)
        {
            return Messages.TryGetValue(status, out string message) ? message : null;
        }
    }
}
