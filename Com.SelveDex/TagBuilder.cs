/*
 * Builds an XML document as text in a StringBuilder. It starts with the XML declaration and an
 * <xml> root, which carries a key attribute when the second constructor is used. The append
 * methods add elements. Append4 first prunes empty branches from a MenuNode tree, then writes the
 * tree recursively. ToString returns an empty string when nothing was added after the header;
 * otherwise it closes the root and returns the text.
 */
using System.Collections.Generic;
using System.Text;

internal sealed class TagBuilder
{
#pragma warning disable 1591
	/// <summary>
	/// baseLen records the header length so HasContent can tell whether anything was appended.
	/// </summary>
	public TagBuilder() { stringBuilder = new StringBuilder(); stringBuilder.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?><xml>"); baseLen = stringBuilder.Length; }
	public TagBuilder(string key) { stringBuilder = new StringBuilder(); stringBuilder.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?><xml key=""").Append(key).Append(@""">"); baseLen = stringBuilder.Length; }
	public void Append1(string name, string value, string text) { Append2(name, value, text, false); }
	/// <summary>
	/// Only text goes inside CDATA; value comes before it and the title after it, and ups follows
	/// the closing tag. Example: ("a","v","t",true,"L") writes
	/// &lt;a&gt;v&lt;![CDATA[t]]&gt;&lt;title&gt;L&lt;/title&gt;&lt;/a&gt;. Null format arguments
	/// appear as empty text.
	/// </summary>
	public void Append2(string name, string value, string text, bool isCDATA, string label = null, string ups = null) { string val = string.IsNullOrEmpty(value) ? string.Empty : value; var label1 = string.IsNullOrEmpty(label) ? string.Empty : @"<title>" + label + @"</title>"; string cdataStart = isCDATA ? "<![CDATA[" : string.Empty; string cdataEnd = isCDATA ? "]]>" : string.Empty; stringBuilder.AppendFormat(@"<{0}>{1}{4}{2}{6}{3}</{0}>{5}", name, val, text, label1, cdataStart, ups, cdataEnd); }
	public void Append3(string name, string value) { string val = string.IsNullOrEmpty(value) ? string.Empty : value; stringBuilder.AppendFormat(@"<{0}>{1}</{0}>", name, val); }
	public void Append5() { stringBuilder.Append(@"</xml>"); }
	/// <summary>
	/// The closing tag is appended to the builder itself, not to a copy.
	/// </summary>
	public override string ToString() { if (!HasContent()) return string.Empty; stringBuilder.Append(@"</xml>"); return stringBuilder.ToString(); }
	public void Append4(List<MenuNode> list)
	{
		// Pruning runs first, so branches without leaves produce no tags.
		DeleteEmpty(list);
		ItemsAddValues(list);
	}

	void ItemsAddValues(List<MenuNode> list)
	{
		if (list == null) return;
		foreach (var it in list)
		{
			// Attribute nodes become leaf elements holding value then text. Other nodes write an
			// opening tag and their value, then their children, then the closing tag.
			if(it.IsAttribute())
			{
				Append1(it.Name(), it.Value(), it.Text());
			}
			else
			{
				stringBuilder.Append('<').Append(it.Name()).Append('>').Append(it.Value());
				ItemsAddValues(it.Children());
				stringBuilder.Append("</").Append(it.Name()).Append('>');
			}
		}
	}

	void DeleteEmpty(List<MenuNode> list)
	{
		if (list == null) return;
		// Walking backwards keeps RemoveAt from shifting unvisited indices. Children are pruned
		// first, so for A→B where B has no children, B is removed and then A. Attribute nodes are
		// never removed.
		for (int i = list.Count - 1; i >= 0; i--)
		{
			if (!list[i].IsAttribute())
			{
				DeleteEmpty(list[i].Children());
				if (list[i].Children().Count == 0)
				{
					list.RemoveAt(i);
				}
			}
		}
	}

	public bool HasContent() { return stringBuilder.Length > baseLen; }

	StringBuilder stringBuilder;
	int baseLen;
#pragma warning restore 1591
}
