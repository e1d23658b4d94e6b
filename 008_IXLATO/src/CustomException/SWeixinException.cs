/*
 * Carries an error reported by the Weixin interface together with its error code, and folds that
 * code into the message text so callers that only read Message still see the code.
 */
using System;

namespace IXLATO.CustomException
{
    /// <summary>
    /// 微信异常记录,统一使用此异常
    /// </summary>
    public class SWeixinException : Exception
    {
        /// <summary>
        /// 微信错误编码.0是正常
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="message"></param>
        /// <param name="code"></param>
        public SWeixinException(string message = "",string code="")
            : base(message)
        {
            this.Code = code;
        }

        public override string Message
        {
            get
            {
                // With message "bad token" and code "42", Message returns "bad token  code=42";
                // with an empty or null code only the base message is returned.
                if (!string.IsNullOrEmpty(this.Code))
                {
                    return string.Format("{0}  code={1}", base.Message, this.Code);
                }
                else
                { 
                    return base.Message;
                }
            }
        }
    }
}
