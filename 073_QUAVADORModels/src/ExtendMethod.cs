/*
 * Reads single values out of a JSON reply with a regular expression instead of a parser, and tells
 * whether its "Result" field equals "success".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace QUAVADOR.Models
{
    public static class ExtendMethod
    {
        /// <summary>
        /// 针对返回的json字符串获取内容
        /// </summary>
        /// <param name="jsonStr"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetValue(this string jsonStr, string key)
        {
            if (string.IsNullOrEmpty(jsonStr)) return "";

            // With key "Result" on {"Result":"success"}, the group captures success. Values
            // containing spaces, dots or signs are cut at the first such character.
            var regKey = $"\"{key.Trim()}\":" + @"\s*""?(\w+)""?\s*,?";
            var rg = new Regex(regKey);
            if (rg.IsMatch(jsonStr))
            {
                // Only the first occurrence of the key counts.
                return rg.Matches(jsonStr)[0].Groups[1].Value;
            }
            return "";
        }

        public static bool IsSuccess(this string jsonStr)
        {
            if (!string.IsNullOrEmpty(jsonStr))
            {
                QUAVADOR.DotNetUtils.Logger.Log4Net.Debug("返回结果：" + jsonStr);
                // A missing or empty reply counts as not successful.
                return jsonStr.GetValue("Result") == "success";
            }
            return false;
        }
    }
}
