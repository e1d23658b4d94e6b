/*
 * Builds the encrypted reply envelope: EncryptMsg encrypts the reply with AesEncrypt, signs the
 * ciphertext with the token, timestamp and nonce via Signature, and wraps all four in xml. Token,
 * EncodingAESKey and CorpID are read from the static WxConfig fields on every call, so changes to
 * them apply to the next message.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace IXLATO.Weixin.Security
{
    /// <summary>
    /// 企业微信消息加密（安全模式），使用 WxConfig 中的 Token、EncodingAESKey、CorpID
    /// </summary>
    public class WXBizMsgCrypt
    {
        /// <summary>
        /// 加密回复给企业微信的消息，得到带签名的密文 xml
        /// </summary>
        /// <param name="sReplyMsg">回复的明文 xml</param>
        /// <param name="sTimeStamp">时间戳</param>
        /// <param name="sNonce">随机串</param>
        /// <param name="sEncryptMsg">密文 xml：Encrypt、MsgSignature、TimeStamp、Nonce</param>
        public static void EncryptMsg(string sReplyMsg, string sTimeStamp, string sNonce, ref string sEncryptMsg)
        {
            string encrypt = AesEncrypt(sReplyMsg);
            string signature = Signature(WxConfig.Token, sTimeStamp, sNonce, encrypt);
            sEncryptMsg = "<xml><Encrypt><![CDATA[" + encrypt + "]]></Encrypt>"
                + "<MsgSignature><![CDATA[" + signature + "]]></MsgSignature>"
                + "<TimeStamp>" + sTimeStamp + "</TimeStamp>"
                + "<Nonce><![CDATA[" + sNonce + "]]></Nonce></xml>";
        }

        /// <summary>
        /// AES-256-CBC：密钥为 EncodingAESKey+"=" 的 Base64 解码，IV 取密钥前 16 字节；
        /// 明文为 16 字节随机串 + 4 字节网络字节序的消息长度 + 消息 + CorpID，按 32 字节 PKCS#7 补位
        /// </summary>
        private static string AesEncrypt(string msg)
        {
            // Forty-four Base64 characters with one padding sign decode to 32 bytes, the 256-bit
            // key.
            byte[] key = Convert.FromBase64String(WxConfig.EncodingAESKey + "=");
            byte[] random = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(random);
            byte[] msgBytes = Encoding.UTF8.GetBytes(msg);
            // Length prefix: a 5-byte message gives HostToNetworkOrder(5), whose bytes on a
            // little-endian machine are 00 00 00 05.
            byte[] plain = random
                .Concat(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(msgBytes.Length)))
                .Concat(msgBytes)
                .Concat(Encoding.UTF8.GetBytes(WxConfig.CorpID)).ToArray();
            // Padding is always added: 20 + 5 message bytes + a 10-byte CorpID = 35, so pad = 29
            // for 64 bytes; an exact multiple of 32 gets 32 more bytes of value 32.
            int pad = 32 - plain.Length % 32;
            plain = plain.Concat(Enumerable.Repeat((byte)pad, pad)).ToArray();
            // PaddingMode.None because padding was applied by hand; a 32-byte multiple is whole
            // 16-byte blocks, so TransformFinalBlock accepts it.
            using (var aes = new RijndaelManaged { KeySize = 256, BlockSize = 128, Mode = CipherMode.CBC, Padding = PaddingMode.None, Key = key, IV = key.Take(16).ToArray() })
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
        }

        /// <summary>
        /// 签名：token、timestamp、nonce、密文按字典序排序后拼接，取 SHA1 的小写十六进制
        /// </summary>
        private static string Signature(string token, string timeStamp, string nonce, string encrypt)
        {
            string[] parts = { token, timeStamp, nonce, encrypt };
            // Ordinal order compares UTF-16 code units, so digits precede letters: parts "b", "1",
            // "a" concatenate as "1ab" before hashing.
            Array.Sort(parts, string.CompareOrdinal);
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(string.Concat(parts))).Select(b => b.ToString("x2")));
        }
    }
}
