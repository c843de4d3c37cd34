/*
 * Pairs a name with a delegate, and gives a list of such pairs an Add overload that builds and
 * appends the pair in one call.
 */
using System;
using System.Collections.Generic;

namespace Com.SelveDex.Common.BusinessLayers
{
  public class FunctionDelegate
  {
    private string name;
    private Delegate delegat;

    public FunctionDelegate()
    {
    }

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public Delegate Delegate
    {
      get { return delegat; }
      set { delegat = value; }
    }
  }

  public class FunctionDelegateList : List<FunctionDelegate>
  {
    public FunctionDelegateList()
    {
    }

    /// <summary>
    /// Names are not checked, so the same name can be added more than once.
    /// </summary>
    public void Add(string name, Delegate function)
    {
      FunctionDelegate f = new FunctionDelegate();
      f.Name = name;
      f.Delegate = function;
      base.Add(f);
    }
  }
}
