/*
 * Builds an HTML page as a tree of Element nodes and renders it to text. HtmlDocument keeps an
 * html root, with a head and title only when a title is given, and a body that callers fill
 * through Body. ToString and SaveToFile walk the tree, and each Element rebuilds its own markup
 * and its children's on every call.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Html
{
	public class HtmlDocument
	{
		public Element Body
		{
			get
			{
				return body;
			}
		} Element body = new Element("body");

		Element htm = new Element("html");

		public override string ToString()
		{
			return htm.ToString();
		}
		Element nl = new Element();

		Element head = new Element("head");

		public HtmlDocument()
		{
			htm.Insert(body);
		}

		public HtmlDocument(string Title)
		{
			Element title = new Element("title", Title);
			head.Insert(title);
			// The head is inserted before the body, so the title comes first in the output.
			htm.Insert(head);

			htm.Insert(body);
		}

		/// <summary>
		/// Saves the page in code page 1251; false when the file could not be written.
		/// </summary>
		public bool SaveToFile(string filename)
		{
			try
			{
				if (System.IO.File.Exists(filename))
				{
					System.IO.File.Delete(filename);
				}


				Encoding win1251;

				win1251 = Encoding.GetEncoding(1251);

				if ((System.IO.File.Exists(filename)))
				{
					System.IO.File.Delete(filename);
				}

				// The false flag overwrites any file still at the path instead of appending to it.
				using (StreamWriter hfstream = new StreamWriter(filename, false, win1251))
				{
					hfstream.Write(htm.ToString());
				}
				return true;
			}
			catch { return false; }
		}
	}



	public class Element
	{

		string name;
		string value;
		StringBuilder source = new StringBuilder();
		List<Element> elements = new List<Element>();
		string style;
		bool insertNewLine = false;

		void Fill()
		{
			// Clears the buffer so that repeated ToString calls don't pile up earlier output.
			source.Length = 0;
			if (insertNewLine)
			{ source.AppendLine("<br />"); }
			// A null name writes no tags, so the node renders as bare text. For example,
			// Element("p", "x") gives "<p>", "x" and "</p>" on separate lines.
			if (name != null)
			{
				if (style != null)
				{
					source.AppendLine("<" + name + " " + style + ">");
				}
				else
				{
					source.AppendLine("<" + name + ">");
				}
			}

			// With no value, an empty line is written in its place.
			if (value != null)
			{
				source.AppendLine(value);
			}
			else { source.AppendLine(); }
			if (elements != null)
			{
				if (elements.Count > 0)
				{
					for (int i = 0; i < elements.Count; i++)
					{
						// Each child renders recursively through its own ToString.
						source.AppendLine(elements[i].ToString());
					}
				}
			}
			if (name != null)
			{
				source.AppendLine("</" + name + ">");
			}
		}

		public override string ToString()
		{
			Fill();
			if (source.Length > 0)
				return source.ToString();

			return base.ToString();
		}

		public Element(string Name, string Style, string Value)
		{
			name = Name;
			style = Style;
			value = Value;
		}

		public Element(string Name, string Value)
		{
			name = Name;
			style = null;
			value = Value;
		}

		public Element(string Name)
		{
			name = Name;
			style = null;
			value = null;
		}


		public Element()
		{
			name = null;
			style = null;
			value = null;
			// The parameterless node acts as a line break: it renders "<br />" followed by an
			// empty line.
			if (name == null)
			{ insertNewLine = true; }
		}

		public void ClearElements()
		{
			elements.Clear();
		}

		public void Insert(Element element)
		{
			elements.Add(element);
		}

		public void Insert(string value)
		{
			// The text is wrapped in a nameless node so it appears without tags.
			elements.Add(new Element(null, value));
		}

	}
}
