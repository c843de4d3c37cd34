/*
 * Event data carrying one CreateEntityType, fixed by the constructor and exposed to handlers
 * read-only.
 */
using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
  public class CreateEntityEventArgs : EventArgs
  {
    CreateEntityType _createEntityType;

    public CreateEntityEventArgs(CreateEntityType createEntityType)
    {
      _createEntityType = createEntityType;
    }

    public CreateEntityType CreateEntityType
    {
      get { return _createEntityType; }
    }
  }
}
