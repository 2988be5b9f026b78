/*
 * Static file and XML helpers: reading and writing text files, writing an object to an XML file
 * and reading it back with XmlSerializer, picking a free numbered file name, and deserializing XML
 * from a string. Text writes use UTF-8 without a byte-order mark unless writeFile is given another
 * encoding. The XML methods catch exceptions and return null or false. readFile(path), the text
 * saveFile, writeFile, autoFileName and fileSize let IO exceptions reach the caller.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;

namespace nn.util
{
   public class IoHelper
    {
        /// <summary>
        /// Returns null when the file does not exist; OpenText decodes the content as UTF-8.
        /// </summary>
        public static string readFile(string path) {
            FileInfo fi = new FileInfo(path);

            if (!fi.Exists) return null;
            StreamReader sr = fi.OpenText();

            string data = sr.ReadToEnd();
            sr.Close();
            
            return data;
        }

        /// <summary>
        /// Null text returns false without touching the file. The old file is deleted first so
        /// OpenWrite starts from an empty file; if the delete fails, its exception is swallowed and
        /// writing goes on over the existing file.
        /// </summary>
        public static bool saveFile(string path, string s) {
            if (s == null) return false;
            
            FileInfo fi = new FileInfo(path);

            if (fi.Exists) {
                try {
                    fi.Delete();
                } catch (Exception) { }
            }

            FileStream fs = fi.OpenWrite();

            if (fs != null){
                // sw.Close flushes the text and also closes fs, so the later fs.Close has no
                // further effect.
                StreamWriter sw = new StreamWriter(fs, new UTF8Encoding(false));
                if (sw != null) {
                    sw.Write(s);
                    sw.Close();
                }
                fs.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Create empties an existing file, so a shorter text leaves no old tail behind.
        /// </summary>
        public static bool writeFile(string path, string s, Encoding ed)
        {
            if (s == null) return false;

            FileInfo fi = new FileInfo(path);
            FileStream fs = fi.Create();

            if (fs != null)
            {
                StreamWriter sw = new StreamWriter(fs, ed);
                if (sw != null)
                {
                    sw.Write(s);
                    sw.Close();
                }
                fs.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Serializes o indented, without an XML declaration, into memory, then writes the text
        /// through saveFile. Any exception, including a type XmlSerializer cannot handle, gives
        /// false.
        /// </summary>
        public static bool saveFile(string path, Type type, object o) {
            try {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // A single empty prefix stops XmlSerializer from adding the xsi and xsd namespace
                // declarations to the root element.
                ns.Add( "", "");

                XmlSerializer xs = new XmlSerializer(type);
                MemoryStream stream = new MemoryStream();

                var setting = new XmlWriterSettings();
                setting.Indent = true;
                setting.OmitXmlDeclaration = true;
                setting.Encoding = new UTF8Encoding(false);

                var w = XmlWriter.Create(stream, setting);
                xs.Serialize(w, o, ns);

                string s = Encoding.UTF8.GetString(stream.ToArray());
                
                return saveFile(path, s);
            }
            catch (Exception) { }

            return false;
        }

        /// <summary>
        /// Returns null both when the file is missing and when deserialization fails, so the two
        /// cases cannot be told apart from the result.
        /// </summary>
        public static Object readFile(string path, Type type) {
            try{
                string s = readFile(path);

                if( s != null ){
                    StringReader r = new StringReader(s);
                    XmlSerializer xs = new XmlSerializer(type);
                    return xs.Deserialize(r); 
                }
            }catch(Exception e){
                Debug.WriteLine(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// Tries name(1).ext, name(2).ext and so on in the same folder and returns the first that
        /// does not exist. For example, C:\d\a.txt with a(1).txt present gives C:\d\a(2).txt. The
        /// plain name itself is never returned, even when it is free, and a path with no folder
        /// gives a relative name.
        /// </summary>
        public static string autoFileName( string path ){
            string p;
            string ext = Path.GetExtension(path);
            string n = Path.GetFileNameWithoutExtension(path);
            string d = Path.GetDirectoryName(path);
            int k = 0;

            while(true){
                FileInfo fi = new FileInfo(p = (string.IsNullOrEmpty(d) ? "" : d + "\\") + n + "(" + (k + 1) + ")" + ext );

                if( fi.Exists ){
                    k++;
                    continue;
                }

                break;
            }
            return p;
        }

        /// <summary>
        /// Returns 0 for a null path or a missing file, so an empty file and an absent one look the
        /// same.
        /// </summary>
        public static long fileSize(string path) {
            if (path != null) {
                FileInfo fi = new FileInfo(path);

                if (fi.Exists) return fi.Length;
            }
            return 0;
        }

        /// <summary>
        /// Same as readFile(path, type) but reads from a string; null data gives null without
        /// creating a serializer.
        /// </summary>
        public static Object xml2Obj(string data, Type type) {
            try {
                if (data != null) {
                    StringReader r = new StringReader(data);
                    XmlSerializer xs = new XmlSerializer(type);

                    return xs.Deserialize(r);
                }
            }
            catch (Exception e) {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }
        
    }
}
