using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace MarketAnalysis
{
    public class Analysis
    {
        private static Dictionary<string, List<RegularExpressionNode>> RegexList = new Dictionary<string, List<RegularExpressionNode>>();
        private static Dictionary<string, RegexOptions> RegexOptionsDic = new Dictionary<string, RegexOptions>();
        private static string AttrString = "rep,str,exp,rop,trs,attr";
        private static byte[] Keys = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// 从HTML字符串中提取匹配的内容
        /// </summary>
        private static void MatchHTML(string htm, bool group, List<RegularExpressionNode> regs, Dictionary<string, List<string>> result)
        {
            string htmTemp;
            foreach (RegularExpressionNode node in regs)
            {
                htmTemp = htm;
                if (node.IsReplace)
                {
                    htmTemp = Regex.Replace(htmTemp, node.Expression, node.ReplaceString, node.RegexOptions);
                    if (node.NextRegularExpressionNodes.Count > 0)
                        MatchHTML(htmTemp, group, node.NextRegularExpressionNodes, result);
                    else
                    {
                        if (result.ContainsKey(node.Attr)) result[node.Attr].Add(htmTemp);
                    }
                }
                else
                {
                    MatchCollection mc = Regex.Matches(htmTemp, node.Expression, node.RegexOptions);
                    if (mc.Count > 0)
                    {
                        for (int i = 0; i < mc.Count; i++)
                        {
                            if (node.NextRegularExpressionNodes.Count > 0)
                            {
                                if (node.IsUseMatchStringRecursive)
                                {
                                    MatchHTML(mc[i].Value, group, node.NextRegularExpressionNodes, result);
                                }
                                else
                                {
                                    MatchHTML(htmTemp, group, node.NextRegularExpressionNodes, result);
                                }
                            }
                            else
                            {
                                result[node.Attr].Add(mc[i].Value);
                            }
                        }
                    }
                    else
                    {
                        if (group)
                        {
                            if (node.Attr != null)
                            {
                                string[] cx = node.Attr.Split('|');
                                foreach (string s in cx)
                                    if (result.ContainsKey(s)) result[s].Add(null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 对正则表达式文件进行解析
        /// </summary>
        public static void LoadRegularExpression(string[] xmlName, string[] xmlPath, int timeOut, bool debug)
        {

            LoadRegexOptions();
            if (!debug)
            {
                string url = "http://www.regex-service.example/Account/GetRegularByName?name=";
                foreach (string s in xmlName)
                    url += s + "|||||";
                url = url.Substring(0, url.Length - 5);
                string xml;
                string[] strFiles = new string[xmlName.Length];
                string line = new DownLoadXml().ThreadDownLoad(url, timeOut);
                if (line == null || (strFiles = StringSplit(line, "|||||")).Length != xmlName.Length)
                {
                    strFiles = new string[xmlName.Length];
                    for (int i = 0; i < strFiles.Length; i++)
                        strFiles[i] = File.ReadAllText(xmlPath[i]);
                }
                else
                {
                    for (int i = 0; i < strFiles.Length; i++)
                    {
                        File.WriteAllText(xmlPath[i], strFiles[i]);
                    }
                }
                for (int i = 0; i < strFiles.Length; i++)
                {
                    xml = Decrypt(strFiles[i], "PLACEHLD");
                    XElement root = XDocument.Parse(xml).Root;
                    RegexList.Add(xmlName[i], XmlToObject(root.Elements(), new List<RegularExpressionNode>()));
                }
            }
            else
            {
                for (int i = 0; i < xmlPath.Length; i++)
                {
                    XElement root = XDocument.Load(xmlPath[i]).Root;
                    RegexList.Add(xmlName[i], XmlToObject(root.Elements(), new List<RegularExpressionNode>()));
                }
            }
        }

        /// <summary>
        /// 获取匹配结果
        /// </summary>
        public static Dictionary<string, List<string>> GetMatchResult(string name, string[] attrs, string html)
        {
            Dictionary<string, List<string>> result = new Dictionary<string, List<string>>();
            foreach (string s in attrs)
                result.Add(s, new List<string>());
            MatchHTML(html, false, RegexList[name], result);
            return result;

        }


        /// <summary>
        /// 获取分组结果
        /// </summary>
        public static DataTable GetGroupResult(string name, string[] attrs, string html)
        {
            DataTable result = new DataTable();
            Dictionary<string, List<string>> temp = new Dictionary<string, List<string>>();
            foreach (string s in attrs)
            {
                result.Columns.Add(s);
                temp.Add(s, new List<string>());
            }
            MatchHTML(html, true, RegexList[name], temp);
            int maxLength=temp[attrs.First()].Count;
            try
            {
                for (int i = 0; i < maxLength; i++)
                {
                    object[] o = new object[attrs.Length];
                    for (int j = 0; j < attrs.Length; j++)
                        o[j] = temp[attrs[j]][i];
                    result.Rows.Add(o);
                }
            }
            catch
            {
                string message="分组失败：\r\n";
                foreach (string s in attrs)
                    message+="["+s+"找到个数:"+temp[s].Count+"]\r\n";
                throw new Exception(message);
            }
            return result;
        }


        private static void LoadRegexOptions()
        {
            RegexOptions[] allOptions = (RegexOptions[])Enum.GetValues(typeof(RegexOptions));
            foreach (RegexOptions op in allOptions)
            {
                RegexOptionsDic.Add(op.ToString(), op);
            }
        }

        /// <summary>
        /// 获取正则表达式类节点
        /// </summary>
        private static List<RegularExpressionNode> XmlToObject(IEnumerable<XElement> elements, List<RegularExpressionNode> list)
        {
            if (elements.Count() > 0)
            {
                RegularExpressionNode node;
                foreach (XElement xe in elements)
                {
                    node = new RegularExpressionNode();
                    foreach (XAttribute xa in xe.Attributes())
                    {
                        if (AttrString.IndexOf(xa.Name.LocalName) == -1)
                        {
                            throw new Exception("发现异常属性：" + xa.Name.LocalName + ".\r\n在" + xe.ToString());
                        }
                        if (xa.Name.LocalName.Equals("exp"))
                        {
                            node.Expression = xa.Value;
                        }
                        else if (xa.Name.LocalName.Equals("str"))
                        {
                            node.ReplaceString = xa.Value;
                        }
                        else if (xa.Name.LocalName.Equals("rep"))
                        {
                            node.IsReplace = bool.Parse(xa.Value);
                        }
                        else if (xa.Name.LocalName.Equals("rop"))
                        {
                            string[] ops = xa.Value.Split('|');
                            for (int i = 0; i < ops.Length; i++)
                            {
                                if (i == 0)
                                {
                                    node.RegexOptions = RegexOptionsDic[ops[i]];
                                }
                                else
                                {
                                    node.RegexOptions = node.RegexOptions | RegexOptionsDic[ops[i]];
                                }
                            }

                        }
                        else if (xa.Name.LocalName.Equals("attr"))
                        {
                            node.Attr = xa.Value;
                        }
                        else
                        {
                            node.IsUseMatchStringRecursive = bool.Parse(xa.Value);
                        }
                    }
                    if (node.Expression == null)
                    {
                        throw new Exception("没有找到正则表达式属性：" + xe.ToString());
                    }
                    list.Add(node);
                    XmlToObject(xe.Elements(), node.NextRegularExpressionNodes);
                }
            }
            return list;
        }

        #region Encrypt & Decrypt
        private static string Encrypt(string encryptString, string KeyValue)
        {
            try
            {
                string skey = KeyValue;
                byte[] bkey = Encoding.UTF8.GetBytes(skey.Substring(0, 8));
                byte[] biv = Keys;
                byte[] data = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(bkey, biv), CryptoStreamMode.Write);
                cs.Write(data, 0, data.Length);
                cs.FlushFinalBlock();
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(Convert.ToBase64String(ms.ToArray())));
            }
            catch
            {
                return "";
            }
        }

        private static string Decrypt(string decryptString, string KeyValue)
        {
            try
            {
                decryptString = Encoding.UTF8.GetString(Convert.FromBase64String(decryptString));
                string skey = KeyValue;
                byte[] bkey = Encoding.UTF8.GetBytes(skey);
                byte[] biv = Keys;
                byte[] data = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(bkey, biv), CryptoStreamMode.Write);
                cs.Write(data, 0, data.Length);
                cs.FlushFinalBlock();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch
            {
                return "";
            }
        }

        #endregion

        #region StringSplit
        private static string[] StringSplit(string strSource, string strSplit, string[] attachArray)
        {
            string[] splitArray = new string[attachArray.Length + 1];
            attachArray.CopyTo(splitArray, 0);
            int i = strSource.IndexOf(strSplit, 0);
            if (i < 0)
            {
                splitArray[attachArray.Length] = strSource;
                return splitArray;
            }
            else
            {
                splitArray[attachArray.Length] = strSource.Substring(0, i);
                return StringSplit(strSource.Substring(i + strSplit.Length), strSplit, splitArray);
            }
        }

        public static string[] StringSplit(string strSource, string strSplit)
        {
            string[] splitArray = new string[1];

            int i = strSource.IndexOf(strSplit, 0);
            if (i < 0)
            {
                splitArray[0] = strSource;
                return splitArray;
            }
            else
            {
                splitArray[0] = strSource.Substring(0, i);
                return StringSplit(strSource.Substring(i + strSplit.Length), strSplit, splitArray);
            }
        }
        #endregion
    }
}
