/// <summary>
/// Stands for the strings that the content page design and detail pages hide from a reader (script
/// addresses, query-string names, link addresses and markup formats). Their text is not part of this
/// source and is not rebuilt here: every member gives null, so a path that needs one of these strings
/// runs up to it and no further.
/// </summary>
internal static class __file__
{
    internal static string __tqn()
    {
        return null;
    }

    internal static string __trd()
    {
        return null;
    }

    internal static string __tre()
    {
        return null;
    }

    internal static string __tre16()
    {
        return null;
    }

    internal static string __tre17()
    {
        return null;
    }

    internal static string __tre18()
    {
        return null;
    }

    internal static string __tre19()
    {
        return null;
    }

    internal static string __tre20()
    {
        return null;
    }

    internal static string __tre32()
    {
        return null;
    }

    internal static string __tre34()
    {
        return null;
    }

    internal static string __tre35()
    {
        return null;
    }

    internal static string __tre36()
    {
        return null;
    }

    internal static string __tre37()
    {
        return null;
    }

    internal static string __tre38()
    {
        return null;
    }

    internal static string __tre39()
    {
        return null;
    }

    internal static string __tre40()
    {
        return null;
    }

    internal static string __tre41()
    {
        return null;
    }

    internal static string __tre42()
    {
        return null;
    }

    internal static string __trf()
    {
        return null;
    }
}
