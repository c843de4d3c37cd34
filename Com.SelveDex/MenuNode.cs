using System.Collections.Generic;

/// <summary>
/// One node of the tree that TagBuilder writes as XML: an attribute (a name with a value and a text)
/// or an element with child nodes.
/// </summary>
internal sealed class MenuNode
{
	private readonly string name;
	private readonly string value;
	private readonly string text;
	private readonly bool isAttribute;
	private readonly List<MenuNode> children = new List<MenuNode>();

	/// <summary>
	/// An attribute node.
	/// </summary>
	public MenuNode(string name, string value, string text)
	{
		this.name = name;
		this.value = value;
		this.text = text;
		this.isAttribute = true;
	}

	/// <summary>
	/// An element node; its children are added to Children().
	/// </summary>
	public MenuNode(string name, string value)
	{
		this.name = name;
		this.value = value;
		this.isAttribute = false;
	}

	public string Name() { return name; }

	public string Value() { return value; }

	public string Text() { return text; }

	public bool IsAttribute() { return isAttribute; }

	public List<MenuNode> Children() { return children; }
}
