/*
 * Static helpers grouped by task: building and reading XML nodes with invariant-culture text, XML
 * and binary serialization to files, streams and Base64, fixed-length string and byte conversions,
 * offset-based packing of values into byte buffers, space-separated ID lists, enum listing,
 * class-name fallback lookup, float comparison, device lookup by serial number with channel and
 * output counts, time-zone conversion, and block-wise AES. The class holds no mutable state, so
 * calls affect each other only through their arguments. Some methods build on others:
 * ReadChildNode uses String2Bytes, BuildDataListString uses AddChild, ParseDataString uses
 * ParseIDString, and __ and ____ take their keys from GetDecryptionKey and GetEncryptionKey.
 * Paired WriteBuffer and ReadBuffer calls share one ref offset, so a packet must be read back in
 * the same order and with the same types it was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using Common.Spider;
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// Being static, every member is called as Utils.X. GetDeviceActualChannelNumber and
    /// GetDeviceActualOutputNumber take "this SpiderDeviceType", so they can also be called
    /// directly on an enum value.
    /// </summary>
    public static class Utils
    {
        private readonly static UTF8Encoding utf8Encoding = new UTF8Encoding();
        /// <summary>
        /// XML declaration with no root element. CreateBlankXmlDocuemnt appends the caller's root
        /// markup to it; the field is public and readonly, so other code can reuse this prefix but
        /// cannot replace it.
        /// </summary>
        public readonly static string blankXmlFile = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";

        #region XML部分

        /// <summary>
        /// 构造XmlDocument对象
        /// </summary>
        /// <param name="rootNode"></param>
        /// <returns></returns>
        public static XmlDocument CreateBlankXmlDocuemnt(string rootNode)
        {
            XmlDocument doc = new XmlDocument();
            // rootNode must be complete element markup such as "<Config/>". A bare name like
            // "Config" leaves the document without a root, so LoadXml throws an XmlException,
            // which is not caught here.
            doc.LoadXml(blankXmlFile + rootNode);
            return doc;
        }

        /// <summary>
        /// 对象序列化到xml文件中
        /// </summary>
        /// <param name="savePath">存储路径</param>
        /// <param name="objToSerialize">要存储的对象</param>
        /// <returns></returns>
        public static bool Serializer(string savePath, object objToSerialize)
        {
            XmlSerializer xmlSerializer = null;
            TextWriter textWriter = null;
            try
            {
                // The serializer is built from the runtime type, so a derived object is written
                // with its own members. A null objToSerialize throws inside the try and ends as
                // false.
                xmlSerializer = new XmlSerializer(objToSerialize.GetType());
                // StreamWriter creates or truncates the file at once, with UTF-8. A failure during
                // Serialize therefore leaves a shortened file behind while the method returns
                // false.
                textWriter = new StreamWriter(savePath);
                xmlSerializer.Serialize(textWriter, objToSerialize);
            }
            catch (XmlException xmlException)
            {
                // All three handlers map to false; the caught exception is not passed on, so the
                // caller learns only that the call failed.
                return false;
            }
            catch (IOException ioException)
            {
                return false;
            }
            catch (Exception objException)
            {
                return false;
            }
            finally
            {
                // finally runs on success and on every false return, so the file handle is
                // released before the caller can reopen the same path.
                if (textWriter != null)
                {
                    textWriter.Close();
                    textWriter.Dispose();
                    textWriter = null;
                }
            }

            return true;
        }

        /// <summary>
        /// 对象序列化到xml文件中
        /// </summary>
        /// <param name="textWriter">输出流</param>
        /// <param name="objToSerialize">要存储的对象</param>
        /// <returns></returns>
        public static bool Serializer(TextWriter textWriter, object objToSerialize)
        {
            XmlSerializer xmlSerializer = null;
            try
            {
                xmlSerializer = new XmlSerializer(objToSerialize.GetType());
                // Only XmlException and IOException become false. Any other exception, such as the
                // InvalidOperationException XmlSerializer raises for a type it cannot handle,
                // reaches the caller after finally has closed the writer.
                xmlSerializer.Serialize(textWriter, objToSerialize);
            }
            catch (XmlException xmlException)
            {
                return false;
            }
            catch (IOException ioException)
            {
                return false;
            }
            finally
            {
                // The caller's writer is closed and disposed on every path, success included, so
                // it cannot be written to after this call. Nulling the local does not change the
                // caller's reference.
                if (textWriter != null)
                {
                    textWriter.Close();
                    textWriter.Dispose();
                    textWriter = null;
                }
            }

            return true;
        }

        ///   <summary>
        ///   把文件中已被xml序列化的对象读出来，反序列化成对象（文件流）
        ///   </summary>
        ///   <param name="loadPath">待读取文件的路径</param>
        ///   <param   name="objToDeserialize">要反序列化出的对象</param>
        public static bool Deserializer(string loadPath, ref object objToDeserialize)
        {
            XmlSerializer xmlSerializer = null;
            TextReader textReader = null;
            try
            {
                // objToDeserialize must already hold an instance of the expected type, because its
                // runtime type selects the serializer. A null value throws here, and the bare
                // catch turns that into false.
                xmlSerializer = new XmlSerializer(objToDeserialize.GetType());
                textReader = new StreamReader(loadPath);
                // On success the ref argument is replaced by the object read from the file. On any
                // failure it still holds the instance that was passed in.
                objToDeserialize = xmlSerializer.Deserialize(textReader);
            }
            catch (XmlException xmlException)
            {
                return false;
            }
            catch (IOException ioException)
            {
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (textReader != null)
                {
                    textReader.Close();
                    textReader.Dispose();
                    textReader = null;
                }
            }

            return true;
        }

        ///   <summary>
        ///   把文件中已被xml序列化的对象读出来，反序列化成对象
        ///   </summary>
        ///   <param name="textReader">待读取文件的流</param>
        ///   <param   name="objToDeserialize">要反序列化出的对象</param>
        public static bool Deserializer(TextReader textReader, ref object objToDeserialize)
        {
            XmlSerializer xmlSerializer = null;
            try
            {
                // As in the path overload, the runtime type of objToDeserialize picks the
                // serializer, but here a null value throws a NullReferenceException that is not
                // caught and propagates.
                xmlSerializer = new XmlSerializer(objToDeserialize.GetType());
                // Exceptions other than XmlException and IOException propagate after finally runs,
                // including the InvalidOperationException Deserialize raises for a malformed
                // document.
                objToDeserialize = xmlSerializer.Deserialize(textReader);
            }
            catch (XmlException xmlException)
            {
                return false;
            }
            catch (IOException ioException)
            {
                return false;
            }
            finally
            {
                if (textReader != null)
                {
                    // The caller's reader is closed and disposed on every path, so it cannot be
                    // reused after this call.
                    textReader.Close();
                    textReader.Dispose();
                    textReader = null;
                }
            }

            return true;
        }

        /// <summary>
        /// UTF8ByteArray转成string格式
        /// </summary>
        /// <param name="characters"></param>
        /// <returns></returns>
        public static string UTF8ByteArrayToString(byte[] characters)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            // A null array throws. Invalid UTF-8 sequences become U+FFFD rather than throwing, and
            // a leading byte order mark stays in the result as U+FEFF.
            return encoding.GetString(characters, 0, characters.Length);
        }

        /// <summary>
        /// string格式转UTF8ByteArray
        /// </summary>
        /// <param name="pXmlString"></param>
        /// <returns></returns>
        public static byte[] StringToUTF8ByteArray(String pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            // GetBytes never writes a byte order mark, so UTF8ByteArrayToString returns the same
            // text for strings without unpaired surrogates. A null argument throws.
            return encoding.GetBytes(pXmlString);
        }

        public static void AddAttribute(XmlNode node, string attrName, object obj)
        {
            // node must belong to a document. When node is the XmlDocument itself, OwnerDocument
            // is null and this line throws.
            XmlAttribute newAttr = node.OwnerDocument.CreateAttribute(attrName);

            string strValue = String.Empty;
            if (obj != null)
            {
                if (obj is IConvertible)
                {
                    // IConvertible values use the invariant culture, so 1.5 is written as "1.5" on
                    // every machine and a bool as "True". A null obj still adds the attribute,
                    // with an empty value.
                    strValue = ((IConvertible)obj).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    strValue = obj.ToString();
                }
            }

            newAttr.Value = strValue;
            // If node already has an attribute with this name, Append removes the old one and adds
            // the new one at the end, so repeated calls overwrite rather than duplicate.
            node.Attributes.Append(newAttr);
        }

        public static void AddChild(XmlNode node, string eleName, object obj, bool isCDATA =false)
        {
            // The element gets no namespace, so under a parent that uses a default namespace it is
            // written out with xmlns="". AddChildWithNS avoids this.
            XmlNode newChild = node.OwnerDocument.CreateElement(eleName);

            string strValue = String.Empty;
            if (obj != null)
            {
                if (obj is IConvertible)
                {
                    strValue = ((IConvertible)obj).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    strValue = obj.ToString();
                }
            }

            // A null obj, or a value that formats to "", still appends the element, only without
            // content.
            if (strValue.Length > 0)
            {
                if (isCDATA)
                {
                    // CDATA keeps the formatted text as it is, so a bool added here stays "True"
                    // and is not lowered.
                    XmlCDataSection cdata = node.OwnerDocument.CreateCDataSection(strValue);
                    newChild.AppendChild(cdata);
                }
                else
                {
                    // The check is on the formatted text. A bool true becomes "true", the XML
                    // Schema boolean form, and a string that is exactly "True" or "False" is
                    // lowered too, while "TRUE" is left alone.
                    if (strValue == "True" || strValue == "False")
                    {
                        newChild.InnerText = strValue.ToLower();
                    }
                    else
                    {
                        newChild.InnerText = strValue;
                    }
                }
            }

            node.AppendChild(newChild);
        }

        public static void AddChildWithNS(XmlNode node, string eleName, object obj)
        {
            // Using the parent's NamespaceURI keeps the child in the same namespace, so no
            // xmlns="" appears. Unlike AddChild, there is no CDATA option.
            XmlNode newChild = node.OwnerDocument.CreateElement(eleName, node.NamespaceURI);

            string strValue = String.Empty;
            if (obj != null)
            {
                if (obj is IConvertible)
                {
                    strValue = ((IConvertible)obj).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    strValue = obj.ToString();
                }
            }

            if (strValue.Length > 0)
            {
                if (strValue == "True" || strValue == "False")
                {
                    newChild.InnerText = strValue.ToLower();
                }
                else
                {
                    newChild.InnerText = strValue;
                }
            }

            node.AppendChild(newChild);
        }

        public static void AddCDataChild(XmlNode node, string eleName, string text)
        {
            XmlNode newChild = node.OwnerDocument.CreateElement(eleName);
            // text goes in verbatim, with no IConvertible formatting.
            newChild.AppendChild(node.OwnerDocument.CreateCDataSection(text));

            node.AppendChild(newChild);
        }

        public static XmlNode AddAndReturnChild(XmlNode node, string eleName, object obj = null)
        {
            // Unlike AddChild, a bool is written as "True" or "False" without lowering. The new
            // element is returned so callers can add further children to it.
            XmlNode newChild = node.OwnerDocument.CreateElement(eleName);

            string strValue = String.Empty;
            if (obj != null)
            {
                if (obj is IConvertible)
                {
                    strValue = ((IConvertible)obj).ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                    strValue = obj.ToString();
                }
            }

            if (strValue.Length > 0)
            {
                newChild.InnerText = strValue;
            }

            node.AppendChild(newChild);
            return newChild;
        }

        public static string GetAttrValue(XmlNode node, String attrName)
        {
            // Attributes is null for nodes that are not elements, so node must be an element. A
            // missing attribute and an empty one both give string.Empty.
            if (node.Attributes[attrName] != null)
            {
                return node.Attributes[attrName].Value;
            }
            return string.Empty;
        }

        public static string GetChildText(XmlNode parentNode, string chileNodeName)
        {
            // chileNodeName is an XPath expression evaluated relative to parentNode, and only the
            // first match is used. InnerText joins the text of all its descendants; a missing
            // child gives string.Empty.
            XmlNode node = parentNode.SelectSingleNode(chileNodeName);
            if (node != null)
            {
                return node.InnerText;
            }
            return string.Empty;
        }

        public static void ReadAttribute<T>(XmlNode parentNode, string attrName, ref T field)
        {
            // Every failure is swallowed: a null node, a missing or empty attribute, a type that
            // is neither an enum nor convertible, or text that fails to parse all leave field as
            // it was. Callers therefore set the default value before calling.
            try
            {
                if (parentNode == null)
                {
                    return;
                }

                XmlAttribute xmlAttr = parentNode.Attributes[attrName];

                if (xmlAttr != null && !String.IsNullOrEmpty(xmlAttr.Value))
                {
                    if (typeof(T).IsEnum)
                    {
                        // Enum.Parse ignores case here and also accepts numeric text and
                        // comma-separated flag names, so "red", "Red" and "1" can all succeed.
                        field = (T)Enum.Parse(typeof(T), xmlAttr.Value, true);
                    }
                    else if (typeof(T).IsPrimitive || typeof(IConvertible).IsAssignableFrom(typeof(T)))
                    {
                        // In the invariant culture a comma is a group separator, so for a double
                        // "1.5" gives 1.5 but "1,5" gives 15 instead of failing.
                        field = (T)Convert.ChangeType(xmlAttr.Value, typeof(T), CultureInfo.InvariantCulture);
                    }
                }
            }
            catch { }
        }

        public static XmlNode ReadChild<T>(XmlNode parentNode, string childeNodeName, ref T field)
        {
            // Returns the child whenever it exists, even with empty text, and null when the parent
            // or child is missing. It also returns null when parsing throws, in which case field
            // is unchanged.
            try
            {
                if (parentNode == null)
                {
                    return null;
                }

                XmlNode childeNode = parentNode.SelectSingleNode(childeNodeName);

                if (childeNode != null && !String.IsNullOrEmpty(childeNode.InnerText))
                {
                    if (typeof(T).IsEnum)
                    {
                        field = (T)Enum.Parse(typeof(T), childeNode.InnerText, true);
                    }
                    else if (typeof(T).IsPrimitive || typeof(IConvertible).IsAssignableFrom(typeof(T)))
                    {
                        field = (T)Convert.ChangeType(childeNode.InnerText, typeof(T), CultureInfo.InvariantCulture);
                    }
                }

                return childeNode;
            }
            catch
            {
                return null;
            }
        }

        public static string ReplaceXMLSpecialCharacters(string input)
        {
            // Replaces the five predefined XML entities with their characters. Numeric references
            // such as "&#60;" are left as they are, and a null input throws.
            return input.Replace("&amp;", "&").Replace("&gt;", ">").Replace("&lt;", "<").Replace("&quot;", "\"").Replace("&apos;", "'");
        }

        /// <summary>
        /// Unlike the overload above, this one has no try/catch: a null parentNode, an unmapped
        /// prefix or text that fails to parse all throw to the caller.
        /// </summary>
        public static XmlNode ReadChild<T>(XmlNode parentNode, string childeNodeName, string prefix, XmlNamespaceManager nsMgr, ref T field)
        {
            XmlNode childeNode = null;
            if (!String.IsNullOrEmpty(prefix) && nsMgr != null)
            {
                // The prefix is joined directly to the name, so it must include the colon: "cfg:"
                // + "Gain" gives "cfg:Gain". nsMgr must map that prefix, or SelectSingleNode
                // throws.
                childeNode = parentNode.SelectSingleNode(prefix + childeNodeName, nsMgr);
            }
            else
            {
                childeNode = parentNode.SelectSingleNode(childeNodeName);
            }

            if (childeNode != null && !String.IsNullOrEmpty(childeNode.InnerText))
            {
                if (typeof(T).IsEnum)
                {
                    string text = childeNode.InnerText;
                    //为了兼容V7.80History<配置文件
                    if (text == "MISO_Random")
                    {
                        text = "MESA_Random";
                    }
                    else if (text == "MISO_Sine")
                    {
                        text = "MESA_Sine";
                    }
                    // Only the exact spellings above are remapped before the case-insensitive
                    // parse, so "miso_random" is passed on unchanged and fails unless the enum has
                    // that name.
                    field = (T)Enum.Parse(typeof(T), text, true);
                }
                else if (typeof(T).IsPrimitive || typeof(IConvertible).IsAssignableFrom(typeof(T)))
                {
                    //处理CalibGain = "1,000142WrongParseStr
                    if (childeNodeName == CommonConstant.Factor ||
                       childeNodeName == CommonConstant.CalibGain)
                    {
                        // Commas are turned into dots first because the invariant culture reads a
                        // comma as a thousands separator: "1,000142" would otherwise parse as
                        // 1000142 instead of 1.000142.
                        field = (T)Convert.ChangeType(childeNode.InnerText.Replace(",","."), typeof(T), CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        field = (T)Convert.ChangeType(childeNode.InnerText, typeof(T), CultureInfo.InvariantCulture);
                    }
                }
            }

            return childeNode;
        }

        public static void ReadChildNode(XmlNode parentNode, string childNodeName, byte[] field)
        {
            // field is filled in place, so no ref is needed. String2Bytes returns exactly
            // field.Length bytes, so the whole array is overwritten: with length 8, "abc" gives 61
            // 62 63 00 00 00 00 00. A multibyte character at the limit may be cut.
            XmlNode childeNode = parentNode.SelectSingleNode(childNodeName);
            if (childeNode != null && !String.IsNullOrEmpty(childeNode.InnerText))
            {
                byte[] bytes = String2Bytes(childeNode.InnerText, field.Length);
                Buffer.BlockCopy(bytes, 0, field, 0, bytes.Length);
            }
        }

        public static void SetAttribute(XmlNode node, string attrName, object val)
        {
            // A null val removes an existing attribute, and does nothing if there is none.
            // Otherwise the attribute is created if missing and set to the invariant-culture text
            // of val.
            XmlAttribute attr = node.Attributes[attrName];

            if (attr == null && val != null)
            {
                XmlDocument doc = node.OwnerDocument;
                attr = doc.CreateAttribute(attrName);
                node.Attributes.Append(attr);
            }

            if (val != null)
            {
                string strValue = String.Empty;
                if (val != null)
                {
                    if (val is IConvertible)
                    {
                        strValue = ((IConvertible)val).ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strValue = val.ToString();
                    }
                }

                attr.Value = strValue;
            }
            else if (attr != null)
            {
                node.Attributes.Remove(attr);
            }
        }
        #endregion

        #region 字符串和字节流转换

        /// <summary>
        /// 将字符串转成指定长度的字符数组并返回
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="size">生成的数组长度</param>
        /// <returns>指定长度的字符数组</returns>
        public static char[] String2Chars(string str, int size)
        {
            // A null str throws. If the length already matches, the ToCharArray result is
            // returned; otherwise the text is cut or padded with '\0'. For example, "abc" with
            // size 5 gives a b c \0 \0, and with size 2 gives a b.
            char[] charAry = str.ToCharArray();

            if (charAry.Length == size)
            {
                return charAry;
            }

            int cnt = size;
            if (cnt >= charAry.Length)
            {
                cnt = charAry.Length;
            }

            char[] retAry = new char[size];
            Array.Copy(charAry, retAry, cnt);

            return retAry;
        }

        /// <summary>
        /// 将字符串转成指定长度的字节数组并返回
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="size">生成的数组长度</param>
        /// <returns>指定长度的字节数组</returns>
        public static byte[] String2BytesEx(string str, int size)
        {
            if (string.IsNullOrEmpty(str))
            {
                // Null or empty input gives null, not a zero-filled array, so callers must check
                // for null.
                return null;
            }

            byte[] ret = new byte[size];
            for (int i = 0; i < str.Length && i < size; i++)
            {
                // Each char is cast to byte, which keeps only its low 8 bits: 'é' (U+00E9) becomes
                // 0xE9, but '中' (U+4E2D) becomes 0x2D. Characters beyond size are dropped, and
                // short input leaves zero padding.
                ret[i] = (byte)str[i];
            }
            return ret;
        }

        /// <summary>
        /// 将字符串转成指定长度的字节数组并返回
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="size">生成的数组长度</param>
        /// <param name="encoding">编码方式</param>
        /// <returns>指定长度的字节数组</returns>
        public static byte[] String2Bytes(string str, int size, Encoding encoding)
        {
            if (str == null)
            {
                // Null is treated as empty, so the result is size zero bytes.
                str = String.Empty;
            }

            byte[] ret = new byte[size];
            byte[] allBytes = encoding.GetBytes(str);
            // The whole string is encoded, then at most size bytes are copied. A UTF-8 character
            // that crosses the limit is cut: "aé" with size 2 keeps 61 C3 and drops A9.
            Buffer.BlockCopy(allBytes, 0, ret, 0, Math.Min(allBytes.Length, size));
            return ret;
        }

        public static byte[] String2Bytes(string str, int size)
        {
            // This UTF-8 form is what ReadChildNode writes into fixed arrays and what Bytes2String
            // reads back.
            return String2Bytes(str, size, Encoding.UTF8);
        }

        /// <summary>
        /// 将字节数组转成指定字符串
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <returns>字符串</returns>
        public static string Bytes2String(byte[] bytes)
        {
            string ret = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            // Every NUL is removed, not just trailing padding. The zero tail from String2Bytes
            // disappears (61 62 00 00 gives "ab"), and a NUL inside the text is dropped too.
            ret = ret.Replace("\0", "");
            return ret;
        }

        #endregion

        #region 字节流

        public static bool IsByteArrayEqual(byte[] ary1, byte[] ary2)
        {
            // Two null arrays compare as not equal. Otherwise the result is true only when the
            // lengths match and every byte matches, and the loop stops at the first difference.
            if (ary1 == null || ary2 == null) return false;

            if (ary1.Length != ary2.Length) return false;

            for (int i = 0; i < ary1.Length; i++)
            {
                if (ary1[i] != ary2[i])
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region 图片和Base64的转换
        public static string Object2Base64String(object obj)
        {
            // A null object gives string.Empty. Any serialization failure, such as a type not
            // marked serializable, is swallowed and also gives string.Empty, so an empty result
            // can mean either case.
            if (obj == null)
            {
                return string.Empty;
            }

            try
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    BinaryFormatter bFormatter = new BinaryFormatter();
                    bFormatter.Serialize(memStream, obj);
                    return System.Convert.ToBase64String(memStream.GetBuffer());
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public static T ObjectFromBase64String<T>(string base64String, System.Runtime.Serialization.SerializationBinder binder = null)
        {
            // Null or empty input gives default(T), as does any failure in the try: bad Base64, a
            // type the formatter cannot resolve, or a result that is not a T. When binder is
            // supplied, it decides which types are resolved while reading.
            if (string.IsNullOrEmpty(base64String))
            {
                return default(T);
            }

            try
            {
                using (MemoryStream memStream = new MemoryStream(System.Convert.FromBase64String(base64String)))
                {
                    BinaryFormatter bFormatter = new BinaryFormatter();
                    if (binder != null)
                    {
                        bFormatter.Binder = binder;
                    }

                    return (T)bFormatter.Deserialize(memStream);
                }
            }
            catch
            {
                return default(T);
            }
        }

        public static string ImageToBase64String(Image img)
        {
            if (img == null)
            {
                return string.Empty;
            }

            MemoryStream stream = new MemoryStream();
            // The image is always saved as BMP, whatever its source format. Passing stream.Length
            // limits the encoding to the bytes actually written, not the buffer's spare capacity.
            img.Save(stream, ImageFormat.Bmp);
            String a = System.Convert.ToBase64String(stream.GetBuffer(), 0, (int)stream.Length);

            return a;
        }

        /// <summary>
        /// Base64string转Image
        /// </summary>
        /// <param name="str">要转换的字符串</param>
        /// <returns>Image对象</returns>
        public static Image Base64StringToImage(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            // Unlike Base64ToString, invalid Base64 throws a FormatException here. The stream is
            // left open because a Bitmap built from a stream needs it for as long as the image is
            // used.
            byte[] b = System.Convert.FromBase64String(str);
            MemoryStream ms = new MemoryStream(b);
            Image img = new Bitmap(ms);

            return img;
        }
        #endregion

        /// <summary>
        /// Base64转成String
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Base64ToString(string str)
        {
            string result;
            try
            {
                byte[] bytes = System.Convert.FromBase64String(str);
                // The bytes are decoded as UTF-16 little-endian, the same encoding StringToBase64
                // uses.
                result = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                // Any failure returns the input unchanged and only writes the message to debug
                // output, so text that is not Base64 passes through: "hello!" stays "hello!". A
                // null input returns null.
                result = str;
                Debug.Write(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// String转成Base64
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string StringToBase64(string str)
        {
            // Uses UTF-16 little-endian, two bytes per char: "A" gives 41 00 and thus "QQA=". A
            // null str throws.
            return System.Convert.ToBase64String(Encoding.Unicode.GetBytes(str));
        }

        #region 解析报文

        /// <summary>
        /// 向指定的字节数组中写ushort类型的数据
        /// </summary>
        /// <param name="dest">指定的字节数组</param>
        /// <param name="offset">写入的起始偏移量</param>
        /// <param name="value">要写入的数据</param>
        public static void WriteBuffer(byte[] dest, ref int offset, ushort value)
        {
            // BitConverter uses the machine's byte order (BitConverter.IsLittleEndian), so both
            // ends must share it. Each call advances offset by the value's size, so calls chain: a
            // ushort, an int and a double written from 0 leave offset at 2, 6 and 14.
            byte[] tmpBuffer = BitConverter.GetBytes(value);
            // If dest has no room, BlockCopy throws before offset changes, so offset still points
            // at the field that failed.
            Buffer.BlockCopy(tmpBuffer, 0, dest, offset, tmpBuffer.Length);
            offset += tmpBuffer.Length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, ref ushort value)
        {
            // Reads must mirror the writes in the same order and with the same types. Reading past
            // the end of src throws, and offset is left unchanged.
            value = BitConverter.ToUInt16(src, offset);
            offset += 2;
        }

        public static void WriteBuffer(byte[] dest, ref int offset, uint value)
        {
            byte[] tmpBuffer = BitConverter.GetBytes(value);
            Buffer.BlockCopy(tmpBuffer, 0, dest, offset, tmpBuffer.Length);
            offset += tmpBuffer.Length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, ref uint value)
        {
            value = BitConverter.ToUInt32(src, offset);
            // Reads a uint as four bytes, matching the uint WriteBuffer overload.
            offset += 4;
        }

        /// <summary>
        /// 向指定的字节数组中写int类型的数据
        /// </summary>
        /// <param name="dest">指定的字节数组</param>
        /// <param name="offset">写入的起始偏移量</param>
        /// <param name="value">要写入的数据</param>
        public static void WriteBuffer(byte[] dest, ref int offset, int value)
        {
            byte[] tmpBuffer = BitConverter.GetBytes(value);
            Buffer.BlockCopy(tmpBuffer, 0, dest, offset, tmpBuffer.Length);
            offset += tmpBuffer.Length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, ref int value)
        {
            value = BitConverter.ToInt32(src, offset);
            // Reads an int as four bytes, matching the int WriteBuffer overload.
            offset += 4;
        }

        /// <summary>
        /// 向指定的字节数组中写byte[]类型的数据
        /// </summary>
        /// <param name="dest">指定的字节数组</param>
        /// <param name="offset">写入的起始偏移量</param>
        /// <param name="buffer">要写入的数据</param>
        public static void WriteBuffer(byte[] dest, ref int offset, byte[] buffer)
        {
            Buffer.BlockCopy(buffer, 0, dest, offset, buffer.Length);
            // The whole buffer is copied, so offset grows by buffer.Length; a null buffer throws
            // before offset moves.
            offset += buffer.Length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, byte[] buffer)
        {
            // The length of the buffer passed in decides how many bytes are read and how far
            // offset moves.
            Buffer.BlockCopy(src, offset, buffer, 0, buffer.Length);
            offset += buffer.Length;
        }

        /// <summary>
        /// 向指定的字节数组中写float类型的数据
        /// </summary>
        /// <param name="dest">指定的字节数组</param>
        /// <param name="offset">写入的起始偏移量</param>
        /// <param name="value">要写入的数据</param>
        public static void WriteBuffer(byte[] dest, ref int offset, float value)
        {
            byte[] tmpBuffer = BitConverter.GetBytes(value);
            Buffer.BlockCopy(tmpBuffer, 0, dest, offset, tmpBuffer.Length);
            offset += tmpBuffer.Length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, ref float value)
        {
            value = BitConverter.ToSingle(src, offset);
            // Reads a float as four bytes, matching the float WriteBuffer overload.
            offset += 4;
        }

        /// <summary>
        /// 向指定的字节数组中写double类型的数据
        /// </summary>
        /// <param name="dest">指定的字节数组</param>
        /// <param name="offset">写入的起始偏移量</param>
        /// <param name="value">要写入的数据</param>
        public static void WriteBuffer(byte[] dest, ref int offset, double value)
        {
            byte[] tmpBuffer = BitConverter.GetBytes(value);
            Buffer.BlockCopy(tmpBuffer, 0, dest, offset, tmpBuffer.Length);
            offset += tmpBuffer.Length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, ref double value)
        {
            value = BitConverter.ToDouble(src, offset);
            // Reads a double as eight bytes, matching the double WriteBuffer overload.
            offset += 8;
        }

        public static void WriteBuffer(byte[] dest, ref int offset, char[] value, int length)
        {
            // The text's UTF-8 bytes, as in String2Bytes; the slot's length bounds the copy.
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            Buffer.BlockCopy(bytes, 0, dest, offset, Math.Min(bytes.Length, length));
            // offset moves by the full slot length even when fewer bytes were copied, and the
            // unused part of the slot keeps whatever dest already held: "ab" into a slot of 8
            // copies 2 bytes and adds 8.
            offset += length;
        }

        public static void ReadBuffer(byte[] src, ref int offset, char[] value, int length)
        {
            // The whole slot is decoded, so zero padding becomes '\0' chars. A slot of 8 holding
            // "ab" and six zeros yields 8 chars, and a value of length 4 receives a, b, \0, \0.
            // Extra chars are dropped, and unused value entries keep their old contents.
            char[] chars = Encoding.UTF8.GetChars(src, offset, length);
            Array.Copy(chars, value, Math.Min(chars.Length, value.Length));
            offset += length;
        }

        #endregion

        #region IDList操作

        public static string BuildDataList<T>(T[] datas)
        {
            // Each element is followed by a space and the trailing space is trimmed, so [1, 2, 3]
            // gives "1 2 3". A null element adds an empty string, leaving a double space that
            // ParseIDString skips, so positions are lost. A null datas throws.
            StringBuilder sb = new StringBuilder();
            foreach (T data in datas)
            {
                string strValue = String.Empty;
                if (data != null)
                {
                    if (data is IConvertible)
                    {
                        // Formats with the invariant culture, so 1.5 becomes "1.5" whatever the
                        // machine's locale.
                        strValue = ((IConvertible)Convert.ChangeType(data, typeof(T), CultureInfo.InvariantCulture)).
                            ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strValue = data.ToString();
                    }
                }

                sb.Append(strValue);
                sb.Append(" ");
            }

            return sb.ToString().TrimEnd();
        }

        public static void BuildDataListString(XmlNode pNode, string[] datas)
        {
            foreach (string data in datas)
            {
                // Each string becomes its own element named CommonConstant.s. Through AddChild,
                // null or empty strings give empty elements, and "True" or "False" are lowered.
                AddChild(pNode, CommonConstant.s, data);
            }
        }

        public static string BuildIDListString(ICollection items)
        {
            // A null collection gives string.Empty. Otherwise the format matches BuildDataList,
            // but any untyped collection is accepted.
            if (items == null)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            foreach (object item in items)
            {
                string strValue = String.Empty;
                if (item != null)
                {
                    if (item is IConvertible)
                    {
                        strValue = ((IConvertible)item).ToString(CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        strValue = item.ToString();
                    }
                }

                sb.Append(strValue);
                sb.Append(" ");
            }

            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// 解析Id列表为相应的类型，并且将其转换为列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="idString"></param>
        /// <returns></returns>
        public static List<T> ParseIDString<T>(string idString)
        {
            // Splitting on single spaces yields empty entries for repeated, leading or trailing
            // spaces, and these are skipped: "1  2 3 " gives [1, 2, 3]. Tabs are not separators. A
            // null idString throws.
            string[] arrIds = idString.Split(' ');
            List<T> lstKeys = new List<T>();
            
            foreach (string id in arrIds)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // Conversion uses the invariant culture, so "1.5" parses as 1.5 for double in
                    // any locale. An entry that does not convert throws and no partial list is
                    // returned; an enum T throws InvalidCastException.
                    lstKeys.Add((T)Convert.ChangeType(id, typeof(T), CultureInfo.InvariantCulture));
                }
            }

            return lstKeys;
        }

        public static ArrayList ParseIDString(string idString, Type type)
        {
            string[] arrIds = idString.Split(' ');
            ArrayList lstKeys = new ArrayList();

            foreach (string id in arrIds)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // Same rules as ParseIDString<T>, but the type is chosen at run time and the
                    // values are boxed into an ArrayList.
                    lstKeys.Add(Convert.ChangeType(id, type, CultureInfo.InvariantCulture));
                }
            }

            return lstKeys;
        }

        public static T[] ParseDataString<T>(string dataString)
        {
            // Same parsing as ParseIDString<T>: empty entries between spaces are skipped.
            return ParseIDString<T>(dataString).ToArray();
        }

        #endregion

        /// <summary>
        /// 获得枚举类的成员变量名值对
        /// </summary>
        /// <param name="type">枚举类型</param>
        /// <param name="names">成员变量名</param>
        /// <param name="values">成员变量值</param>
        /// <returns>是否获取成功</returns>
        public static bool CEGetEnumNamesAndValues(Type type, out string[] names, out ulong[] values)
        {
            try
            {
                // Both out parameters get null first because each must be assigned before any
                // return, including the early false for a type that is not an enum.
                names = null;
                values = null;
                if (!type.IsEnum)
                {
                    return false;
                }

                // Enum members are public static fields, so there is one entry per declared name;
                // two names with the same value both appear.
                FieldInfo[] fieldInfos = type.GetFields(BindingFlags.Public | BindingFlags.Static);

                values = new ulong[fieldInfos.Length];
                names = new string[fieldInfos.Length];

                for (int i = 0; i < fieldInfos.Length; i++)
                {
                    names[i] = fieldInfos[i].Name;
                    // Convert.ToUInt64 throws OverflowException for a negative member value; the
                    // catch turns that into false with both arrays null.
                    values[i] = Convert.ToUInt64(fieldInfos[i].GetValue(null));
                }

                // Insertion sort by value, ascending, with names moved along: 5, 1, 3 become 1, 3,
                // 5. The strict > keeps equal values in the order found, and the j == 0 break
                // stops before values[-1] is read.
                for (int i = 1; i < values.Length; ++i)
                {
                    int j = i;
                    string name = names[i];
                    ulong val = values[i];
                    bool test = false;
                    while (values[j - 1] > val)
                    {
                        names[j] = names[j - 1];
                        values[j] = values[j - 1];
                        j--;
                        test = true;
                        if (j == 0)
                            break;
                    }

                    // test records whether anything shifted. When it is false, element i is
                    // already in place and needs no write-back.
                    if (test)
                    {
                        names[j] = name;
                        values[j] = val;
                    }
                }

                return true;
            }
            catch
            {
                names = null;
                values = null;
                return false;
            }
        }

        /// <summary>
        /// 把可能在以前文件上错误带有Common.或ECX.前缀的类名转换成正确或者存在的类名
        /// </summary>
        /// <param name="wrongFullClassName"></param>
        /// <returns></returns>
        public static string ConverToRightFullClassName(string wrongFullClassName)
        {
            // Tries candidate names in a fixed order and returns the first one for which
            // TypeHelper.GetType gives a non-null Type.
            Type type = TypeHelper.GetType(wrongFullClassName);
            string rightFullClassName = wrongFullClassName;
            if (type == null)
            {
                // "Common._" is tested first because any name containing it also contains
                // "Common.", so the two branches toggle between the forms: "Common.Foo" is tried
                // as "Common._Foo" and vice versa. Replace changes every occurrence, not only the
                // first.
                if (rightFullClassName.IndexOf("Common._") > -1)
                {
                    rightFullClassName = rightFullClassName.Replace("Common._", "Common.");
                }
                else if (rightFullClassName.IndexOf("Common.") > -1)
                {
                    rightFullClassName = rightFullClassName.Replace("Common.", "Common._");
                }
                type = TypeHelper.GetType(rightFullClassName);
            }

            if (type == null)
            {
                // Each later attempt restarts from the original name, so edits from earlier
                // attempts do not add up. This one only deletes "ECX.": "ECX.Common.Foo" is tried
                // as "Common.Foo".
                rightFullClassName = wrongFullClassName;
                if (rightFullClassName.IndexOf("ECX.") > -1)
                {
                    rightFullClassName = rightFullClassName.Replace("ECX.", "");
                }
                type = TypeHelper.GetType(rightFullClassName);
            }

            if (type == null)
            {
                // Removes "ECX." and then adds the underscore: "ECX.Common.Foo" is tried as
                // "Common._Foo".
                rightFullClassName = wrongFullClassName;
                if (rightFullClassName.IndexOf("ECX.") > -1)
                {
                    rightFullClassName = rightFullClassName.Replace("ECX.", "");
                    rightFullClassName = rightFullClassName.Replace("Common.", "Common._");
                }
                type = TypeHelper.GetType(rightFullClassName);
            }

            if (type == null)
            {
                // Removes "ECX." and then drops the underscore: "ECX.Common._Foo" is tried as
                // "Common.Foo".
                rightFullClassName = wrongFullClassName;
                if (rightFullClassName.IndexOf("ECX.") > -1)
                {
                    rightFullClassName = rightFullClassName.Replace("ECX.", "");
                    rightFullClassName = rightFullClassName.Replace("Common._", "Common.");
                }
                type = TypeHelper.GetType(rightFullClassName);
            }

            if (type == null)
            {
                // When nothing resolves, the original string is returned, so the result alone does
                // not show whether the type exists.
                return wrongFullClassName;
            }

            return rightFullClassName;
        }

        #region 浮点数是否相等判断

        [System.Security.SecuritySafeCritical]
        public static unsafe int SingleToInt32Bits(float value)
        {
            // Reinterprets the 32 bits without numeric conversion: 1.0f gives 0x3F800000
            // (1065353216), and -0.0f gives int.MinValue.
            return *(int*)(&value);
        }

        [System.Security.SecuritySafeCritical]
        public static unsafe float Int32BitsToSingle(int value)
        {
            // Inverse of SingleToInt32Bits: 0x3F800000 gives 1.0f. Every int maps to some float,
            // NaN bit patterns included.
            return *(float*)(&value);
        }

        public static bool NearlyEqual(double a, double b, double epsilon = 0.000000000000001)
        {
            // The tolerance is absolute. 0.1 + 0.2 and 0.3 differ by about 5.6e-17, below the
            // default 1e-15, so they compare equal. From 8 upward, adjacent doubles are at least
            // 1.78e-15 apart, so the default then acts as exact equality. NaN never compares
            // equal.
            double diff = Math.Abs(a - b);
            if (a == b)
            { // shortcut, handles infinities
                return true;
            }
            return diff < epsilon;
        }

        public static bool NearlyEqual(double a, double b, bool checkPercentage, double epsilon = 0.000000000000001)
        {
            if (!checkPercentage)
            {
                return NearlyEqual(a, b, epsilon);
            }
            else
            {
                // b is the reference. When b is 0, only an exact 0 matches, since the ratio would
                // be undefined. Otherwise the test is |a - b| / |b| < epsilon: a = 100.5 and b =
                // 100 with epsilon 0.01 give 0.005, which is true. Swapping a and b can change the
                // result.
                if (b == 0)
                {
                    return a == 0;
                }
                else
                {
                    return Math.Abs((a - b) / b) < epsilon;
                }
            }
        }

        #endregion

        unsafe public static SpiderDeviceType GetDeviceTypeBySN(uint sn)
        {
            // Convert.ToInt32 throws OverflowException above int.MaxValue. The ID is (sn - 20000)
            // / 32 with integer division: 980000 gives 30000, which is Spider81. Serials below
            // 20032 give IDs of zero or less and end as Unknown, as do gaps such as 190000–199999.
            // The ranges do not overlap, so test order does not matter.
            int deviceTypeID = ((Convert.ToInt32(sn) - 20000) / 32);
            if (deviceTypeID >= 20000 && deviceTypeID <= 20221) return SpiderDeviceType.Spider80;
            else if (deviceTypeID >= 30000 && deviceTypeID <= 39999) return SpiderDeviceType.Spider81;
            else if (deviceTypeID >= 40000 && deviceTypeID <= 49999) return SpiderDeviceType.Spider81B;
            else if (deviceTypeID >= 50000 && deviceTypeID <= 59999) return SpiderDeviceType.Spider81C;
            else if (deviceTypeID >= 60000 && deviceTypeID <= 69999) return SpiderDeviceType.KD27;
            else if (deviceTypeID >= 70000 && deviceTypeID <= 79999) return SpiderDeviceType.SpiderDAQ;

            else if (deviceTypeID >= 100000 && deviceTypeID <= 109999) return SpiderDeviceType.SpiderHUB;
            else if (deviceTypeID >= 80000 && deviceTypeID <= 99999) return SpiderDeviceType.Spider80X;
            else if (deviceTypeID >= 110000 && deviceTypeID <= 119999) return SpiderDeviceType.SpiderNAS;
            else if (deviceTypeID >= 120000 && deviceTypeID <= 129999) return SpiderDeviceType.SpiderH;
            else if (deviceTypeID >= 130000 && deviceTypeID <= 139999) return SpiderDeviceType.CoCo80X;
            else if (deviceTypeID >= 140000 && deviceTypeID <= 149999) return SpiderDeviceType.SpiderM;
            else if (deviceTypeID >= 150000 && deviceTypeID <= 159999) return SpiderDeviceType.Spider80SG;
            else if (deviceTypeID >= 160000 && deviceTypeID <= 169999) return SpiderDeviceType.CEC3000;
            else if (deviceTypeID >= 170000 && deviceTypeID <= 179999) return SpiderDeviceType.Spider20;
            else if (deviceTypeID >= 180000 && deviceTypeID <= 189999) return SpiderDeviceType.Spider20E;
            else if (deviceTypeID >= 200000 && deviceTypeID <= 219999) return SpiderDeviceType.Spider80Xi;
            else if (deviceTypeID >= 220000 && deviceTypeID <= 229999) return SpiderDeviceType.SpiderNASi;
            else if (deviceTypeID >= 555000 && deviceTypeID <= 559999) return SpiderDeviceType.Spider200;
            else if (deviceTypeID >= 570000 && deviceTypeID <= 589999) return SpiderDeviceType.Spider80SGi;
            else if (deviceTypeID >= 590000 && deviceTypeID <= 599999) return SpiderDeviceType.Spider80Ti;

            else if (deviceTypeID >= 600000 && deviceTypeID <= 609999) return SpiderDeviceType.Spider80M;
            else if (deviceTypeID >= 610000 && deviceTypeID <= 629999) return SpiderDeviceType.Spider80Hi;
            else if (deviceTypeID >= 630000 && deviceTypeID <= 649999) return SpiderDeviceType.Spider101;
            else if (deviceTypeID >= 650000 && deviceTypeID <= 669999) return SpiderDeviceType.Spider80Ci;
            else if (deviceTypeID >= 670000 && deviceTypeID <= 689999) return SpiderDeviceType.Spider80Gi;
            else if (deviceTypeID >= 690000 && deviceTypeID <= 709999) return SpiderDeviceType.Spider102;
            else if (deviceTypeID >= 710000 && deviceTypeID <= 729999) return SpiderDeviceType.Spider20i;
            else if (deviceTypeID >= 730000 && deviceTypeID <= 749999) return SpiderDeviceType.Spider101i;
            else if (deviceTypeID >= 750000 && deviceTypeID <= 769999) return SpiderDeviceType.Spider20H;
            else if (deviceTypeID >= 770000 && deviceTypeID <= 789999) return SpiderDeviceType.Spider20HE;
            else if (deviceTypeID >= 790000 && deviceTypeID <= 809999) return SpiderDeviceType.Spider80T;
            else if (deviceTypeID >= 810000 && deviceTypeID <= 829999) return SpiderDeviceType.Spider80XV2;
            else if (deviceTypeID >= 830000 && deviceTypeID <= 849999) return SpiderDeviceType.Spider80SGV2;
            else if (deviceTypeID >= 850000 && deviceTypeID <= 869999) return SpiderDeviceType.Spider20Hi;
            else if (deviceTypeID >= 870000 && deviceTypeID <= 889999) return SpiderDeviceType.Spider80GiV2;

            else if (deviceTypeID >= 910000 && deviceTypeID <= 929999) return SpiderDeviceType.Spider80N;
            else if (deviceTypeID >= 930000 && deviceTypeID <= 949999) return SpiderDeviceType.Spider103;

            else return SpiderDeviceType.Unknown;
        }

        public static int GetDeviceActualChannelNumber(this SpiderDeviceType type)
        {
            // Types without a case, such as Unknown, SpiderHUB, SpiderNAS, SpiderNASi and KD27,
            // keep 0, as Spider103 does explicitly, so 0 alone does not tell those cases apart.
            int ret = 0;
            switch (type)
            {
                case SpiderDeviceType.Spider80:
                case SpiderDeviceType.Spider81:
                case SpiderDeviceType.Spider80X:
                case SpiderDeviceType.CoCo80X:
                case SpiderDeviceType.Spider80SG:
                case SpiderDeviceType.Spider80Xi:
                case SpiderDeviceType.Spider200:
                case SpiderDeviceType.Spider80SGi:
                case SpiderDeviceType.Spider80M:
                case SpiderDeviceType.Spider80Hi:
                case SpiderDeviceType.Spider80Ci:
                case SpiderDeviceType.Spider80XV2:
                case SpiderDeviceType.Spider80SGV2:
                case SpiderDeviceType.Spider80N: { ret = 8; break; }
                case SpiderDeviceType.Spider80Gi:
                case SpiderDeviceType.Spider80GiV2: { ret = 16; break; }
                case SpiderDeviceType.Spider81B:
                case SpiderDeviceType.Spider81C:
                case SpiderDeviceType.SpiderM:
                case SpiderDeviceType.Spider20:
                case SpiderDeviceType.Spider20E:
                case SpiderDeviceType.Spider20i:
                case SpiderDeviceType.Spider20H:
                case SpiderDeviceType.Spider20HE:
                case SpiderDeviceType.Spider20Hi: { ret = 4; break; }
                case SpiderDeviceType.CEC3000: { ret = 26; break; }
                case SpiderDeviceType.Spider101: { ret = 18; break; }
                case SpiderDeviceType.Spider101i: { ret = 18; break; }
                case SpiderDeviceType.Spider102: { ret = 6; break; }
                case SpiderDeviceType.Spider103: { ret = 0; break; }
                case SpiderDeviceType.SpiderH: { ret = 14; break; }
                case SpiderDeviceType.VL2012A: { ret = 12; break; }
                case SpiderDeviceType.SpiderDAQ:
                case SpiderDeviceType.Spider80Ti:
                case SpiderDeviceType.Spider80T: { ret = 16; break; }
            }

            return ret;
        }

        public static int GetDeviceActualOutputNumber(this SpiderDeviceType type, bool isRC3000_4 = false, Version ver = null, bool isMaster = true)
        {
            // The initial 2 is always replaced: every listed type sets its own value, and default
            // gives 0 for Unknown and any other type without a case.
            int ret = 2;
            switch (type)
            {
                case SpiderDeviceType.Spider80M: { ret = 8; break; }
                case SpiderDeviceType.Spider81: { ret = 4; break; }
                // isRC3000_4 matters only for Spider81B (2 instead of 1). ver and isMaster matter
                // only in the Spider80Xi, Spider80Hi and Spider80Ci case below.
                case SpiderDeviceType.Spider81B: { ret = isRC3000_4 ? 2 : 1; break; }
                case SpiderDeviceType.Spider81C: { ret = 1; break; }
                case SpiderDeviceType.Spider80: { ret = 2; break; }
                case SpiderDeviceType.Spider80X:
                case SpiderDeviceType.Spider200:
                case SpiderDeviceType.Spider80XV2: { ret = 2; break; }
                case SpiderDeviceType.Spider80T:
                case SpiderDeviceType.Spider80Ti: { ret = 0; break; }
                case SpiderDeviceType.Spider80Xi:
                case SpiderDeviceType.Spider80Hi:
                case SpiderDeviceType.Spider80Ci:
                    {
                        // A non-master Spider80Hi or Spider80Ci gets 0. A non-master Spider80Xi
                        // gets 0 only when ver is known and at least 7.7.0; Version treats an
                        // unset part as -1, so "7.7" is below "7.7.0" and gives 2. A master always
                        // gets 2.
                        bool isOcc = (!isMaster && ((type == SpiderDeviceType.Spider80Xi && ver != null && ver >= new Version("7.7.0")) ||
                             type == SpiderDeviceType.Spider80Ci || type == SpiderDeviceType.Spider80Hi || type == SpiderDeviceType.Spider80N));
                        if (isOcc)
                        {
                            ret = 0;
                        }
                        else
                        {
                            ret = 2;
                        }

                        break;
                    }
                case SpiderDeviceType.Spider80N: { ret = 1; break; }

                case SpiderDeviceType.SpiderDAQ: { ret = 1; break; }

                case SpiderDeviceType.SpiderH: { ret = 4; break; }
                case SpiderDeviceType.SpiderM: { ret = 1; break; }
                case SpiderDeviceType.CoCo80X: { ret = 1; break; }
                case SpiderDeviceType.Spider80SG:
                case SpiderDeviceType.Spider80SGi:
                case SpiderDeviceType.Spider80Gi:
                case SpiderDeviceType.Spider80SGV2:
                case SpiderDeviceType.Spider80GiV2: { ret = 1; break; }
                case SpiderDeviceType.CEC3000: { ret = 2; break; }
                case SpiderDeviceType.Spider101: { ret = 2; break; }
                case SpiderDeviceType.Spider101i: { ret = 0; break; }
                case SpiderDeviceType.Spider102: { ret = 0; break; }
                case SpiderDeviceType.Spider103: { ret = 0; break; }
                case SpiderDeviceType.Spider20:
                case SpiderDeviceType.Spider20E:
                case SpiderDeviceType.Spider20i:
                case SpiderDeviceType.Spider20H:
                case SpiderDeviceType.Spider20HE: { ret = 1; break; }
                case SpiderDeviceType.Spider20Hi: { ret = 0; break; }
                default:
                    {
                        ret = 0;
                        break;
                    }
            }

            return ret;
        }

        public static DateTime GetUTCTime(DateTime time, TimeZoneInfo timeZoneInfo)
        {
            // A Utc value is returned as it is; a Local value is converted using the machine's
            // time zone.
            if (time.Kind == DateTimeKind.Utc)
                return time;
            else if (time.Kind == DateTimeKind.Local)
                return time.ToUniversalTime();
            else
            {
                // For Unspecified, a null zone means the machine's local zone. Otherwise the value
                // is read as wall-clock time in timeZoneInfo: 12:00 in UTC+8 gives 04:00 UTC. A
                // time that does not exist in that zone, such as one skipped by a daylight-saving
                // change, makes ConvertTimeToUtc throw.
                if (timeZoneInfo == null)
                {
                    return (new DateTime(time.Ticks, DateTimeKind.Local)).ToUniversalTime();
                }
                else
                {
                    return TimeZoneInfo.ConvertTimeToUtc(time, timeZoneInfo);
                }
            }
        }

        public static DateTime GetLocalTime(DateTime time, TimeZoneInfo timeZoneInfo)
        {
            if (time.Kind == DateTimeKind.Utc)
                return time.ToLocalTime();
            else if (time.Kind == DateTimeKind.Local)
                return time;
            else
            {
                // For Unspecified with a null zone, the value is only relabelled as Local and the
                // clock value is unchanged. With a zone, it is read in that zone, converted to
                // UTC, then to machine time: 12:00 in UTC+8 becomes 05:00 on a UTC+1 machine.
                if (timeZoneInfo == null)
                {
                    return (new DateTime(time.Ticks, DateTimeKind.Local));
                }
                else
                {
                    return TimeZoneInfo.ConvertTimeToUtc(time, timeZoneInfo).ToLocalTime();
                }
            }
        }

        #region 解密AES内容

        /// <summary>
        /// 解密AES
        /// </summary>
        /// <param name="inputBuffer">待解密数据</param>
        /// <returns>解密结果</returns>
        public static byte[] __(byte[] inputBuffer)
        {
            // The output always has the input's length, and a null input throws. The key is the
            // ASCII bytes of GetDecryptionKey's result; it must be 16, 24 or 32 bytes long, or
            // setting Key throws a CryptographicException.
            byte[] resultBuffer = new byte[inputBuffer.Length];
            string initKey = GetDecryptionKey();
            byte[] keyBuffer = Encoding.ASCII.GetBytes(initKey);
            System.Security.Cryptography.AesCryptoServiceProvider aesProvider = new System.Security.Cryptography.AesCryptoServiceProvider();
            aesProvider.Key = keyBuffer;
            // ECB transforms each 16-byte block on its own, so a new decryptor per block gives the
            // same result as a single pass. With Zeros padding, a full 16-byte block comes out as
            // exactly 16 bytes.
            aesProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
            aesProvider.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            int blockCount = inputBuffer.Length / 16;
            int leaveCount = inputBuffer.Length % 16;
            for (int byteIndex = 0; byteIndex < blockCount; ++byteIndex)
            {
                byte[] aesCache = new byte[16];
                System.Array.Copy(inputBuffer, byteIndex * 16, aesCache, 0, 16);
                byte[] tempBuffer = aesProvider.CreateDecryptor().TransformFinalBlock(aesCache, 0,
                    aesCache.Length);
                System.Array.Copy(tempBuffer, 0, resultBuffer, byteIndex * 16, 16);
            }
            // A trailing partial block is copied through unchanged. For 37 bytes, the blocks at 0
            // and 16 are decrypted and the last 5 bytes are copied as they are, which matches what
            // ____ leaves in that position.
            if (leaveCount != 0)
            {
                byte[] aesCache = new byte[leaveCount];
                System.Array.Copy(inputBuffer, blockCount * 16, aesCache, 0, leaveCount);
                System.Array.Copy(aesCache, 0, resultBuffer, blockCount * 16, leaveCount);
            }
            return resultBuffer;
        }

        /// <summary>
        /// 加密AES
        /// </summary>
        /// <param name="inputBuffer">带加密数据</param>
        /// <returns>加密结果</returns>
        public static byte[] ____(byte[] inputBuffer)
        {
            // Mirror of __: same output length, same block layout, but the key comes from
            // GetEncryptionKey. Both key methods derive their string from the same constant in the
            // same way, so passing ____'s output to __ restores the input, trailing partial block
            // included.
            byte[] resultBuffer = new byte[inputBuffer.Length];
            string initKey = GetEncryptionKey();
            byte[] keyBuffer = Encoding.ASCII.GetBytes(initKey);
            System.Security.Cryptography.AesCryptoServiceProvider aesProvider = new System.Security.Cryptography.AesCryptoServiceProvider();
            aesProvider.Key = keyBuffer;
            aesProvider.Mode = System.Security.Cryptography.CipherMode.ECB;
            aesProvider.Padding = System.Security.Cryptography.PaddingMode.Zeros;
            int blockCount = inputBuffer.Length / 16;
            int leaveCount = inputBuffer.Length % 16;
            for (int byteIndex = 0; byteIndex < blockCount; ++byteIndex)
            {
                byte[] aesCache = new byte[16];
                System.Array.Copy(inputBuffer, byteIndex * 16, aesCache, 0, 16);
                byte[] tempBuffer = aesProvider.CreateEncryptor().TransformFinalBlock(aesCache, 0,
                    aesCache.Length);
                System.Array.Copy(tempBuffer, 0, resultBuffer, byteIndex * 16, 16);
            }
            if (leaveCount != 0)
            {
                byte[] aesCache = new byte[leaveCount];
                System.Array.Copy(inputBuffer, blockCount * 16, aesCache, 0, leaveCount);
                System.Array.Copy(aesCache, 0, resultBuffer, blockCount * 16, leaveCount);
            }
            return resultBuffer;
        }

        #endregion

        #region 用于{返回解密内容}

        /// <summary>
        /// 读取Key
        /// </summary>
        /// <returns>Key</returns>
        internal static string GetEncryptionKey()
        {
            // Removes every "=X=" from the constant, reverses the characters, Base64-decodes them
            // and reads the bytes as UTF-8. Nothing is cached, so __ and ____ redo this on each
            // call; text that is not valid Base64 after these steps would throw a FormatException
            // every time.
            return Encoding.UTF8.GetString(Convert.FromBase64String(new string(CommonConstant.T8_uYZN1.Replace("=X=", string.Empty).Reverse().ToArray())));
        }
        #endregion
        #region 用于{返回解密内容}

        /// <summary>
        /// 读取Key
        /// </summary>
        /// <returns>Key</returns>
        internal static string GetDecryptionKey()
        {
            // Runs the same steps on the same constant as GetEncryptionKey, so the two methods
            // always return equal strings.
            return Encoding.UTF8.GetString(Convert.FromBase64String(new string(CommonConstant.T8_uYZN1.Replace("=X=", string.Empty).Reverse().ToArray())));
        }
        #endregion
    }
}
