/*
 * Shared helpers and process-wide state: MD5 hex digests, DES encryption to and from Base64, text
 * log writing, and static fields for the settings, word bank and mapping. Mtd.dtSettings is a
 * lazily loaded cache: the B_Common and D_Common readers load Settings.xml into it when they find
 * it null, and SaveSettings replaces it. GetWordCode and GetMapping overwrite the two file paths
 * here, and the save methods then write to whatever path is stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MultiLanguage.Common
{
    public class Mtd
    {
        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="inStr">需要加密的字符串</param>
        /// <returns></returns>
        public string MD5(string inStr)
        {
            //实例MD5对象
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            //将输入的字符串转换成Byte[]类型
            byte[] aValue = Encoding.GetEncoding("GB2312").GetBytes(inStr);
            //使用MD5获取提取或Hash值
            byte[] hValue = md5.ComputeHash(aValue);

            //转换成字符串
            string outStr = "";
            for (int i = 0; i < hValue.Length; i++)
            {
                outStr += hValue[i].ToString("x2");
            }
            return outStr;
        }

        public static string md5(string inStr)
        {
            //实例MD5对象
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            //将输入的字符串转换成Byte[]类型
            byte[] aValue = Encoding.GetEncoding("GB2312").GetBytes(inStr);
            //使用MD5获取提取或Hash值
            byte[] hValue = md5.ComputeHash(aValue);

            //转换成字符串
            string outStr = "";
            for (int i = 0; i < hValue.Length; i++)
            {
                outStr += hValue[i].ToString("x2");
            }
            return outStr;
        }

        /// <summary>
        /// Used by both Encrypt and Decrypt, so text encrypted by one is read back by the other
        /// only with the same Key.
        /// </summary>
        private static Byte[] IV = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="Key">密钥,要求为8位</param>
        /// <param name="str">需要加密的字符串</param>
        public static string Encrypt(string Key, string str)
        {
            // Only the first 8 characters of Key are used, UTF-8 encoded; because this runs before
            // the try block, a Key shorter than 8 characters throws here instead of returning "".
            // Non-ASCII characters give more than 8 key bytes, and the error that follows is
            // caught below.
            Byte[] btKey = Encoding.UTF8.GetBytes(Key.Substring(0, 8));
            Byte[] inputByteArray = Encoding.UTF8.GetBytes(str);
            try
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(btKey, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block; without it ms.ToArray() would miss
                // the end of the cipher text.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch
            {
                // Any failure during encryption yields an empty string rather than an exception.
                return string.Empty;
            }
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="Key">密钥,要求为8位</param>
        /// <param name="DecryptStr">需要解密的字符串</param>
        public static string Decrypt(string Key, string DecryptStr)
        {
            try
            {
                // Here the key step is inside the try, so a short Key, bad Base64 or a wrong key
                // (failed padding) all return "".
                Byte[] btKey = Encoding.UTF8.GetBytes(Key.Substring(0, 8));

                Byte[] inputByteArray = Convert.FromBase64String(DecryptStr);

                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(btKey, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch
            {
                return string.Empty;
            }
        }

        #region  Log

        /// <summary>
        /// 1 文件不存在则创建语句  2 写入文件的内容语句
        /// </summary>
        public static void WriteLog(string str)
        {
            try
            {
                // Appends (i = 1) to log.txt in the program folder, with the time added.
                WriteLog(string.Empty, str, 1, true);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// i == 0 overwrites the file and any other value appends; AppendTime adds " [" + current
        /// local time as yyyy-MM-dd HH:mm:ss + "]" before the CRLF, so "Saved" becomes "Saved
        /// [...]" plus a line break.
        /// </summary>
        public static void WriteLog(string filePath, string str, int i, bool AppendTime)
        {
            if (string.IsNullOrEmpty(filePath)) filePath = AppDomain.CurrentDomain.BaseDirectory + "log.txt";

            if (!File.Exists(filePath))
            {
                FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                fs.Close();
            }
            StreamWriter sw = i == 0 ? new StreamWriter(filePath) : File.AppendText(filePath);
            try
            {
                StringBuilder strBuilder = new StringBuilder(str);
                if (AppendTime) strBuilder.Append(" [" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "]");
                strBuilder.Append("\r\n");
                sw.Write(strBuilder.ToString());
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closing in finally releases the file even when Write throws, so the next call
                // can open it.
                sw.Close();
            }
        }

        /// <summary>
        /// 重载方法,主要用于写入List集合到日志里面
        /// </summary>
        public static void WriteLog(string filePath, List<string> lt, int i)
        {
            if (string.IsNullOrEmpty(filePath)) filePath = AppDomain.CurrentDomain.BaseDirectory + "log.txt";

            if (!File.Exists(filePath))
            {
                FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                fs.Close();
            }
            // Same rule as above: i == 0 overwrites and any other value appends.
            StreamWriter sw = i == 0 ? new StreamWriter(filePath) : File.AppendText(filePath);
            try
            {
                //写入内容  
                foreach (string str in lt)
                {
                    // Each item becomes its own CRLF-ended line; an empty list with i == 0 leaves
                    // an empty file.
                    sw.Write(str + "\r\n");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sw.Close();
            }
        }

        #endregion

        #region  多语言

        /// <summary>
        /// Current language code, starting as zh-CN; the property gives plain read and write access
        /// to it.
        /// </summary>
        private static string _Language = "zh-CN";
        public static string Language
        {
            get { return Mtd._Language; }
            set { Mtd._Language = value; }
        }

        /// <summary>
        /// Null until the first settings read loads Settings.xml; the readers check for null before
        /// loading, and SaveSettings assigns the saved table.
        /// </summary>
        public static DataTable dtSettings = null;

        /// <summary>
        /// Default word bank path, replaced by GetWordCode with the FilePathWordBank setting;
        /// SaveWordCode writes to whatever value it holds.
        /// </summary>
        public static string filePathWordBank = AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\MultiLanguageWordBank.xml";
        /// <summary>
        /// Default mapping path, replaced by GetMapping with the FilePathMapping setting;
        /// SaveMapping and ImportMapping write to it.
        /// </summary>
        public static string filePathMapping = AppDomain.CurrentDomain.BaseDirectory + "\\MultiLanguageToolXML\\MultiLanguageFormWordMapping.xml";

        public static DataTable dtMapping = null;
        public static DataTable dtWordCode = null;

        //xml
        public static DataTable dtMultiLanguageWordBank = null;
        public static DataTable dtMultiLanguageMapping = null;

        #endregion

    }
}
