using System;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// A box in a scheme diagram. It defaults to spreading several instances horizontally to the
    /// right.
    /// </summary>
    [Serializable]
    public sealed class DataSchemeObject: EntityBase
    {
        public DataSchemeObject()
        {
            MultiShowDirection = DataSchemeObjectMultiShowDirection.HorizontalToRight;
        }

        //navaze se na <Unit> <Unit~i> objekt.
        public string ObjectId { get; set; }

        //id atributu (DataColumn)
        public int ParentId { get; set; }

        
        /// <summary>
        /// tady je class Name
        /// </summary>
        public string Name { get; set; }
        public string AliasName { get; set; }

        public string NameTooltip { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Zabrani drahemu "nastavovani" z datasourceImageu. (zda uz se cetlo z DB)
        /// </summary>
        public string OwnImageUrl { get; set; }

        /// <summary>
        /// malej, dataSource,ownimg
        /// </summary>
        public string ImageUrl { get; set; }
        /// <summary>
        /// vetsi obrazek
        /// </summary>
        public string ImageBigUrl { get; set; }

        //vzhled data scheme objektu
        public Nullable<int> X { get; set; }
        /// <summary>
        /// Position, size and offsets are null when not set, so the default layout is used.
        /// </summary>
        public Nullable<int> Y { get; set; }
        public Nullable<int> W { get; set; }
        public Nullable<int> H { get; set; }
        public Nullable<int> DX { get; set; }
        public Nullable<int> DY { get; set; }

        public Nullable<int> BackColor { get; set; }
        public Nullable<int> ForeColor { get; set; }
        public DataSchemeObjectShowType ShowType { get; set; }
        public DataSchemeObjectMultiShowDirection MultiShowDirection { get; set; }
        public string PropertyColumns { get; set; }
        public string PropertyData { get; set; }

        public string EditUrl { get; set; }

        public DataSchemeColumnList Columns { get; set; }

        public bool UseSmallImg { get; set; }
        public bool ShowShadow { get; set; }
        public bool ShowBorder { get; set; }
        public bool RoundCorners { get; set; }
    
        public LineType BorderLineType { get; set; }

        //duvod to je puvodni hodnota ParentId, ktera je prepocitana podle toho komu patri, je to mozna nejak i podle Columns, ale uvidi se
        //protoze pred ulozenim cele SchemeData se zpracovavatelna na luste data (a tim se na datShemaObject a podobne tedy, prenasi tady osobni ParentId).
        //Podle tohoto parenta jde dohledat Class entity. Kdyz jiz hejbnu daty o nejake misto, pak nemusim za kazdym hejbnutim IDcka prepocitavat
        //u ostatnich Objektu se to neprovadi, protoze u dat se pracuje pouze na tomto leveli hiearchie
        public int ActualShowParentId { get; set; }

        //handle for createNewpregenerted data scheme objectu
        public string ParentObjectId { get; set; }
        public string DataSchemaIdUrl { get; set; }

        /// <summary>
        /// Debug text in the form "ObjectId=&gt;Name&lt;=AliasName&lt;=".
        /// </summary>
        public override string ToString()
        {
            return this.ObjectId + "=>" + this.Name + "<=" + this.AliasName + "<=";
        }

    }
}
