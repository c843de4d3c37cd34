/*
 * Adds a settable Code string to the members inherited from TypeBase, satisfying ICode.
 */
namespace Com.SelveDex.Common.Entities
{
    public sealed class CodeType : TypeBase, ICode
    {
        private string code;

        public CodeType ()
        {
        }

        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }
    }
}
