/*
 * Resolves Weixin user identities through the configured interface addresses: a login code to a
 * user id, and conversions between enterprise user ids and open ids. Each method reads one key
 * from the JSON result and passes any other result to WxError.Message to raise the reported error.
 * Every caught exception is routed through WxError.Show, which rethrows it.
 */
using IXLATO.Collections;
using IXLATO.Http;
using System;

namespace IXLATO.Weixin
{
    /// <summary>
    /// 微信登录验证相关类型
    /// </summary>
    public class Access
    {
        /// <summary>
        /// 通过微信发过来的code获取用户标识userId
        /// </summary>
        /// <param name="code">微信端发过来的code</param>
        /// <returns>用户标识</returns>
        public static string GetUserID(string code)
        {
            // A null or empty code returns "" without sending any request.
            if (string.IsNullOrEmpty(code))
                return "";
            try
            {
                var url = string.Format(WxConfig.URL.CodeUserIDURL, code);
                HashObject result = HttpJson.Get(url);
                var userCode = "";
                // UserId is preferred over OpenId; a result with neither is checked for an error
                // code, and if that check does not throw, the empty string is returned.
                if (result.ContainsKey("UserId"))
                {  
                    userCode = result.GetStringValue("UserId");
                }
                else if (result.ContainsKey("OpenId"))
                {  
                    userCode = result.GetStringValue("OpenId");
                }
                else
                    WxError.Message(result);
                return userCode;

            }
            catch (Exception ex)
            {
                WxError.Show("获取UserID失败", ex);
            } 
            return ""; 
        }   
 
        /// <summary>
        /// 企业微信对应的userid转换为openid
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static string UseridToOpenid(string userid)
        {
            try
            {
                HashObject postData = new HashObject();
                postData.Add("userid", userid);
                HashObject result = IXLATO.Http.HttpJson.Post(WxConfig.URL.UseridToOpenidURL, postData);
                // The key read here is lowercase "openid", unlike the capitalized keys read in
                // GetUserID.
                if (result.ContainsKey("openid"))
                {
                    return result.GetStringValue("openid");
                }
                else
                    WxError.Message(result);
            }
            catch (Exception ex)
            {
                WxError.Show("获取openid失败", ex);
            }
            return "";
        }

        /// <summary>
        /// openid转换为企业微信对应的userid
        /// </summary>
        /// <param name="openid"></param>
        /// <returns></returns>
        public static string OpenidToUserid(string openid)
        {
            try
            {
                HashObject postData = new HashObject();
                postData.Add("openid", openid);
                HashObject result = IXLATO.Http.HttpJson.Post(WxConfig.URL.OpenidToUseridURL, postData);
                // Posts a one-field body holding the open id and reads back the lowercase "userid"
                // key.
                if (result.ContainsKey("userid"))
                {
                    return result.GetStringValue("userid");
                }
                else
                    WxError.Message(result);
            }
            catch (Exception ex)
            {
                WxError.Show("获取userid失败", ex);
            }
            return "";
        }

    }
}
