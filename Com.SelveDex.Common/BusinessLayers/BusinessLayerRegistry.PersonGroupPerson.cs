namespace Com.SelveDex.Common.BusinessLayers
{
    public partial class BusinessLayerRegistry
    {
        private PersonGroupPersonBL _personGroupPersonBL;

        /// <summary>
        /// The group memberships tied to person role links; created on first use.
        /// </summary>
        public PersonGroupPersonBL PersonGroupPerson
        {
            get
            {
                if (_personGroupPersonBL == null)
                    _personGroupPersonBL = new PersonGroupPersonBL();
                return _personGroupPersonBL;
            }
        }
    }
}
