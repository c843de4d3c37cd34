/// <summary>
/// Declares two contracts: one supplies an entity cursor, the other exposes a parameterless setup
/// call.
/// </summary>
internal interface IDataSource
{
    IEntityCursor GetEntityCursor();
}

internal interface IInitializable
{
    void Initialize();
}
