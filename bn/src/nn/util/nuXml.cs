/*
 * Builds the XML text exchanged as messages, in two ways. nuXml writes forward-only through an
 * XmlWriter into a StringBuilder: sE and eE open and close elements, wE and wIntE write text
 * elements, and wA adds attributes to the open element. get finishes the document and returns its
 * text, and save writes that text to a file. xmlWriter2 builds an srdata-rooted XmlDocument
 * instead, keeping mNode as a cursor that sE moves down and eE moves back up.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System;

namespace nn.util
{
	/// <summary>
	/// StringWriter reports UTF-16 as its Encoding, and XmlWriter uses that value for the
	/// declaration. Overriding it makes the declaration say UTF-8.
	/// </summary>
	internal class EncStringWriter : StringWriter
	{
		private readonly Encoding m_Encoding;
		public EncStringWriter(StringBuilder sb, Encoding enc)
			: base(sb)
		{
			m_Encoding = enc;
		}
		public override Encoding Encoding
		{
			get { return m_Encoding; }
		}
	}

	public class nuXml
	{
		private XmlWriter mWriter = null;
		private StringBuilder mStrData = null;

		public nuXml()
		{
			mStrData = new StringBuilder();
			EncStringWriter w = new EncStringWriter(mStrData, Encoding.UTF8);

			XmlWriterSettings set = new XmlWriterSettings();
			set.Encoding = new UTF8Encoding();
			set.Indent = true;

			mWriter = XmlWriter.Create(w, set);
			mWriter.WriteStartDocument();
		}

		public nuXml(string type)
		{
			mStrData = new StringBuilder();
			EncStringWriter w = new EncStringWriter(mStrData, Encoding.UTF8);
			XmlWriterSettings set = new XmlWriterSettings();
			set.Encoding = new UTF8Encoding();

			//Indent는 들여쓰기 기능.. true로 선언하면, 출력해보면 자동정렬 됨. (false로 선언하면 한줄로 쫘악 출력)
			set.Indent = true;

			mWriter = XmlWriter.Create(w, set);
			mWriter.WriteStartDocument();
			// The typed form opens the root srdata element with a type attribute and leaves it
			// open for get to close.
			mWriter.WriteStartElement("srdata");
			mWriter.WriteAttributeString("type", type);

		}

		public void sE(string tagName)
		{
			mWriter.WriteStartElement(tagName);
		}

		public void eE()
		{
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// value에 숫자만 들어가도 텍스트 노드이다. Element 즉, 태그로 변환해줌.
		/// </summary>
		public void wE(string tagName, string value)
		{
			mWriter.WriteElementString(tagName, value);
		}

		public void wIntE(string tagName, int value) { wE(tagName, value.ToString()); }


		/// <summary>
		/// Attributes are only accepted right after an element is opened, before any child or text
		/// is written to it.
		/// </summary>
		public void wA(string attrName, string value)
		{
			mWriter.WriteAttributeString(attrName, value);
		}

		/// <summary>
		/// WriteEndDocument closes every element still open, so unmatched sE calls are closed here,
		/// before the text is flushed and returned.
		/// </summary>
		public string get()
		{
			mWriter.WriteEndDocument();
			mWriter.Flush();
			return mStrData.ToString();
		}

		/// <summary>
		/// Deletes any existing file first and ignores a failed delete. It then writes the text
		/// from get as UTF-8 without a byte-order mark, and returns true only if the write and
		/// close complete.
		/// </summary>
		public bool save(string path)
		{
			FileInfo fileInfo = new FileInfo(path);
			if (fileInfo.Exists)
			{
				try
				{
					fileInfo.Delete();
				}
				catch (System.Exception e)
				{
				}
			}

			FileStream fileStream = fileInfo.OpenWrite();
			if (fileStream != null)
			{
				try
				{
					string str = get();
					UTF8Encoding encoding = new UTF8Encoding(false); // false 는 BOM 제거.
					byte[] buffer = encoding.GetBytes(str);
					fileStream.Write(buffer, 0, buffer.Length);
					fileStream.Close();
					return true;
				}
				catch (System.Exception e)
				{
					fileStream.Close();
				}
			}

			return false;
		}
	}

	public class xmlWriter2
	{
		public System.Xml.XmlDocument mDoc = null;

		public XmlElement mNode = null;
		public XmlElement mRoot = null;

		/// <summary>
		/// The root is always created. Only when type is non-null does it get the type attribute
		/// and become mNode; otherwise mNode stays null.
		/// </summary>
		public xmlWriter2(string type)
		{
			mDoc = new System.Xml.XmlDocument();
			mRoot = mDoc.CreateElement("srdata");
			mDoc.AppendChild(mRoot);
			if (type != null)
			{
				mRoot.SetAttribute("type", type);
				mNode = mRoot;
			}
		}

		public void sE(string tagName)
		{
			XmlElement element = mDoc.CreateElement(tagName);
			mNode.AppendChild(element);
			mNode = element;
		}

		public void eE()
		{
			// Moves the cursor back to the parent element, undoing one sE.
			mNode = (XmlElement)mNode.ParentNode;
		}

		public void wE(string tagName, string value)
		{
			XmlElement element = mDoc.CreateElement(tagName);
			element.InnerText = value;
			mNode.AppendChild(element);
		}

		public void wA(string attrName, string value)
		{
			// Does nothing while mNode is null.
			if (mNode != null)
			{
				mNode.SetAttribute(attrName, value);
			}
		}
	}
}
