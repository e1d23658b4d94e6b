/*
 * Turns Weixin interface failures into exceptions: Message raises SWeixinException when a result
 * carries a nonzero errcode, and Show rethrows or wraps caught exceptions, so callers see failures
 * only as exceptions.
 */
using System; 
using IXLATO.Collections;
using IXLATO.CustomException;

namespace IXLATO.Weixin
{
    /// <summary>
    /// 微信错误信息
    /// </summary>
    public class WxError
    { 
        /// <summary>
        /// 微信异常判断&amp;记录, 统一处理此类异常
        /// </summary>
        /// <param name="error">请求结果</param>
        public static void Message(IXLATO.Collections.HashObject error)
        {
            if (error != null && error.ContainsKey("errcode"))
            {
                long errorId = error.GetLongValue("errcode");
                var errorCode = errorId.ToString();
                var info = error.GetStringValue("errmsg");
                // An errcode of 0 means success and returns normally, as does a null result or one
                // without errcode.
                if (!errorCode.Equals("0"))
                {
                    throw new SWeixinException(info, errorCode); 
                }
            }
        }

        /// <summary>
        /// 信息给出
        /// </summary>
        /// <param name="message"> 信息内容 </param>
        /// <param name="ex"> 异常 </param>
        public static void Show(string message, Exception ex)
        {
            // Show never returns: an SWeixinException is rethrown as is, and anything else becomes
            // a plain Exception whose text joins the given message, "！info=" and the original
            // message.
            if (ex is SWeixinException)
                throw ex;
            else
                throw new Exception(string.Format("{0}！info={1}", message, ex.Message));
        }
    }

}
