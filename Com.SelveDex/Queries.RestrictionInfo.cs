using System.Collections.Generic;

namespace Com.SelveDex
{
    public partial class Queries
    {
        /// <summary>
        /// What the signed-in user may see in the query list.
        /// </summary>
        private QueryRestriction RestrictionInfo
        {
            get { return new QueryRestriction(); }
        }

        /// <summary>
        /// The models the user works with (null: every model), as CurrentUser gives them.
        /// </summary>
        private sealed class QueryRestriction
        {
            public List<int> ModelIds
            {
                get { return CurrentUser.GetReaderModelIds(); }
            }
        }
    }
}
