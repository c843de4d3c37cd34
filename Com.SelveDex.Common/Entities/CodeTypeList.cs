/*
 * Typed list of CodeType entries whose Add overload builds an entry from a code and a name and
 * appends it.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class CodeTypeList : EntityListBase <CodeType>
    {
        public CodeTypeList ()
        {
        }

        public void Add (string code, string name)
        {
            CodeType codeType = new CodeType ();
            codeType.Code = code;
            codeType.Name = name;
            this.Add (codeType);
        }
    }
}
