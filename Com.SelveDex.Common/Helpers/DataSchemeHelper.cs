/*
 * Builds the HTML panels and client script for a data scheme diagram, where each scheme object is
 * drawn as an absolutely positioned panel holding a table and each shown column link is drawn as a
 * line between two objects. RenderAllObjectAndRelation walks the object list: it calls
 * RenderObject for each top-level entry and RenderColumnLinks for every entry. Across that walk it
 * shares a StringCollection of line-style keys, so each distinct style is defined once, and a list
 * of processed objects, so each object's links are emitted once. In edit mode it also emits JSON
 * descriptions of objects and links for ngnSchemeClass, the candidate classes collected from the
 * class hierarchy, and the column lists built by prepareColumns. CreateDSO and EnsureColumnLink
 * build a new scheme object from a class definition, adding one link for each class-link column
 * that is not a person link, and can copy settings from an existing object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Collections.Specialized;
using System.Text;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// Sealed specialisation of SchemeHelper for DataSchemeData that supplies the rendering of
    /// objects and links for this scheme type.
    /// </summary>
    public sealed class DataSchemeHelper : SchemeHelper<DataSchemeData>
    {
        public DataSchemeHelper() { }

        /// <param name="data">данные для рендеринга</param>
        /// <param name="pJS">управляющий JS</param>
        /// <param name="editMode">режим отображения схемы - обычный/Редактирования</param>
        protected override void RenderAllObjectAndRelation(Panel pJS, Panel pRelations, DataSchemeData data, bool editMode, StringBuilder sb, StringBuilder sbLine)
        {
            // When the scheme has no object list, neither panels nor line script are produced.
            if (data.Objects != null)
            {
                // The position of a key in sc is the line-style id used in the net.l calls.
                // dsoList records the objects whose links have already been written.
                StringCollection sc = new StringCollection();
                List<DataSchemeObject> dsoList = new List<DataSchemeObject>();
                for (int i = 0; i < data.Objects.Count; i++)
                {
                    DataSchemeObject dso = data.Objects[i];
                    DataSchemeObject childDso = dso;
                    // Only entries without ParentObjectId get a panel. Entries with a
                    // ParentObjectId are drawn inside their parent's panel, so only their links
                    // are emitted, starting at the parent object.
                    if (string.IsNullOrEmpty(dso.ParentObjectId))
                    {
                        // When the object is to be shown as a different class than its own
                        // (ActualShowParentId set and different from ParentId), the child entry
                        // for that class supplies the panel's content. The top-level dso still
                        // supplies the position and size.
                        if (childDso.ActualShowParentId != 0 && childDso.ParentId != childDso.ActualShowParentId)
                            childDso = data.Objects.GetChildByObjectId(childDso.ObjectId, childDso.ActualShowParentId);
                        // The panel content comes from childDso, while the geometry comes from
                        // dso, passed as parentForChieldDso.
                        pJS.Controls.Add(RenderObject(pRelations, childDso, dso, data, editMode));
                        // Links of the displayed entry are drawn from the top-level object's id.
                        // When a different child is shown, the top-level object's own links are
                        // emitted as well.
                        RenderColumnLinks(data, editMode, sb, sbLine, sc, dso, childDso, dsoList);
                        if (childDso.ObjectId != dso.ObjectId)
                            RenderColumnLinks(data, editMode, sb, sbLine, sc, dso, dso, dsoList);
                    }
                    else
                    {
                        // A child entry's lines start at its parent's ObjectId. If this child was
                        // already handled as the displayed child, the dsoList check in
                        // RenderColumnLinks skips it.
                        DataSchemeObject parentDso = data.Objects.GetByObjectId(dso.ParentObjectId);
                        RenderColumnLinks(data, editMode, sb, sbLine, sc, parentDso, dso, dsoList);
                    }
                }
            }
        }

        private void RenderColumnLinks(DataSchemeData data, bool editMode, StringBuilder sb, StringBuilder sbLine, StringCollection sc, DataSchemeObject parentDso, DataSchemeObject dso, List<DataSchemeObject> dsoList)
        {
            // Guards against writing the same object's links twice, since one object can be
            // reached both as the displayed child and as a child entry.
            if (dsoList.Contains(dso)) return;
            dsoList.Add(dso);
            for (int k = 0; k < dso.Columns.Count; k++)
            {
                DataSchemeColumn column = dso.Columns[k];
                // Hidden columns produce neither a line nor an edit-mode link entry.
                if (column.Show)
                {
                    DataSchemeColumnLineType lineType = column.LineType;
                    // A link that points back to the object itself or to its parent becomes
                    // StateMachine. The type switch below has no StateMachine case, so it is drawn
                    // with createSimpleLink, yet it still gets its own style key.
                    if (dso.ObjectId == column.EndObjectId || parentDso.ObjectId == column.EndObjectId)
                        lineType = DataSchemeColumnLineType.StateMachine;

                    // Without a stored colour the line is black ("#000"). Otherwise the ARGB
                    // integer is turned into an HTML colour such as "#FF0000".
                    string lineColor = column.LineColor.HasValue ? ColorTranslator.ToHtml(Color.FromArgb(column.LineColor.Value)) : "#000";
                    // arrowStyle is true when the orientation is None. In that case the line
                    // definition below is written without arrow parameters.
                    bool arrowStyle = column.ArrowOrientation == DataSchemeColumnArrowOrientation.None;
                    // The key joins every drawing parameter, so two columns with equal width,
                    // style, arrow sizes, arrow flag, type and colour share one line id. The key
                    // uses the raw nullable values, so a null width and an explicit width of 1
                    // give two keys even though both definitions render with width 1.
                    string lineKey = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}", column.LineWidth, (int)column.LineStyle, column.ArrowLength, column.ArrowWidth, arrowStyle, lineType, lineColor);
                    // A new key gets id sc.Count. The first distinct style becomes 0 and the
                    // second 1. This holds because the key is added to sc after its definition is
                    // written.
                    int lineId = sc.IndexOf(lineKey);
                    if (lineId == -1)
                    {
                        lineId = sc.Count;
                        string strokeDashArray = string.Empty;
                        // A LineStyle that matches no case keeps an empty dash array and is drawn
                        // solid.
                        switch (column.LineStyle)
                        {
                            case DataSchemeColumnLineStyle.Solid:
                                strokeDashArray = string.Empty;
                                break;
                            case DataSchemeColumnLineStyle.Dotted:
                                strokeDashArray = ", strokeDashArray: [1]";
                                break;
                            case DataSchemeColumnLineStyle.Dash:
                                strokeDashArray = ", strokeDashArray: [20]";
                                break;
                        }

                        string type = string.Empty;
                        // Only Bezier and FlowChart get special link constructors. Every other
                        // type, including StateMachine, falls to createSimpleLink.
                        switch (lineType)
                        {
                            case DataSchemeColumnLineType.Bezier:
                                type = "createSimpleLinkBezier";
                                break;
                            case DataSchemeColumnLineType.FlowChart:
                                type = "createStateLinkWithLoopGuard";
                                break;
                            default:
                                type = "createSimpleLink";
                                break;
                        }

                        // Null sizes fall back to width 1, arrow width 8 and arrow length 9 in the
                        // emitted definition.
                        if (arrowStyle)
                            sbLine.AppendLine(ResourceStrings3.GetString(-608136436) + lineId + ResourceStrings3.GetString(-608136423) + type + ResourceStrings3.GetString(-608136427) + (column.LineWidth ?? 1) + strokeDashArray + ", lineColor: '" + lineColor + "'});");
                        else
                            sbLine.AppendLine(ResourceStrings3.GetString(-608136436) + lineId + ResourceStrings3.GetString(-608136423) + type + ResourceStrings3.GetString(-608136427) + (column.LineWidth ?? 1) + strokeDashArray + ", lineColor: '" + lineColor + "', arrowWidth: " + (column.ArrowWidth ?? 8) + ", startArrowOffsetX: 7, arrowLength: " + (column.ArrowLength ?? 9) + ", arrowOffsetY: 7" + "});");
                        // Recording the key here lets the next column with identical parameters
                        // reuse this lineId instead of defining the style again.
                        sc.Add(lineKey);
                    }

                    string s = string.Empty;
                    // The label is HTML-encoded and then JS-string-encoded so it can be appended
                    // to the line call as a string concatenation. Its braces are doubled because s
                    // becomes part of the AppendFormat format string below, where a single brace
                    // would be read as a placeholder.
                    if (!string.IsNullOrEmpty(column.Label))
                        s = (" + \"<div class='LCl'>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(column.Label)) + "</div>\"").Replace("{", "{{").Replace("}", "}}");

                    string endObjectId = column.EndObjectId;
                    // In edit mode the target id is cut at its first 'A', so "12A3" becomes "12".
                    if (editMode && endObjectId.Contains('A'))
                    {
                        endObjectId = endObjectId.Substring(0, endObjectId.IndexOf('A'));
                    }

                    // Обратные отношения
                    if (column.ArrowOrientation == DataSchemeColumnArrowOrientation.Reverse)
                        sb.AppendFormat("net.l({0},{1},{2}" + GetAnchors(column.EndPoints) + ResourceStrings3.GetString(-607869057) + GetAnchors(column.StartPoints) + ResourceStrings3.GetString(-607874500) + s + ");", endObjectId, parentDso.ObjectId, lineId);
                    else
                        sb.AppendFormat("net.l({0},{1},{2}" + GetAnchors(column.StartPoints) + ResourceStrings3.GetString(-607869057) + GetAnchors(column.EndPoints) + ResourceStrings3.GetString(-607874500) + s + ");", parentDso.ObjectId, endObjectId, lineId);
                    // Each link call ends on its own script line.
                    sb.AppendLine();

                    // запрос синхронизации со стороны клиента   
                    if (editMode)
                    {
                        StringBuilder listEndDso;
                        // listEndDso lists every object of the link's target class, for the
                        // editor's choice of end object.
                        GetEndDso(data, column, out listEndDso);

                        ColumnClassDef ccd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(column.StartColumnClassDefId);
                        // Doubled braces in the format string produce the literal braces of the
                        // JSON object. String values are passed through JavaScriptStringEncode,
                        // and the colour is either a quoted HTML colour or null.
                        string lineScheme = string.Format(@"{{""Id"":{0},""EndColumnClassDefId"":{1},""Color"":{2},""Label"":""{3}"",""Show"":{4},""Width"":{5},""ArrowLength"":{6},""ArrowWidth"":{7},""Style"":{8},""OrientationType"":{9},""LineType"":{10},""EndObjectId"":""{11}"",""EndObject"":{12},""EndObjectText"":""{13}"",""StartColumnClassDefName"":""{14}"",""StartObjectId"":""{15}"",""StartParentObjectId"":""{16}"",""StartPoints"":""{17}"",""EndPoints"":""{18}""}}",
                            dso.ObjectId, column.StartColumnClassDefId, (column.LineColor.HasValue ? @"""" + ColorTranslator.ToHtml(Color.FromArgb(column.LineColor.Value)) + @"""" : "null"), HttpUtility.JavaScriptStringEncode(column.Label), ConvertHelper.To01(column.Show),
                            column.LineWidth, column.ArrowLength, column.ArrowWidth, (int)column.LineStyle, (int)column.ArrowOrientation, (int)column.LineType, HttpUtility.JavaScriptStringEncode(column.EndObjectId), listEndDso.ToString(), HttpUtility.JavaScriptStringEncode(SchemeText(column, data, parentDso)), HttpUtility.JavaScriptStringEncode(ccd.Name), HttpUtility.JavaScriptStringEncode(SchemeText(dso, true)), HttpUtility.JavaScriptStringEncode(dso.ParentObjectId), HttpUtility.JavaScriptStringEncode(column.StartPoints), HttpUtility.JavaScriptStringEncode(column.EndPoints));

                        // Each shown link is registered with the client-side editor right after
                        // its drawing call.
                        sb.Append("ngnSchemeClass.AddEditLink(" + lineScheme + "); ");
                    }
                }
            }
        }

        /// <summary>
        /// Collects every scheme object whose ParentId equals the link's EndParentId, joined by
        /// "~", each as ObjectId, "°" and display text. For objects "5" and "5_b" of class 5 the
        /// result is "5°Name~5_b°Name&lt;span&gt;(b)&lt;/span&gt;". When no object matches, the
        /// result is empty.
        /// </summary>
        private void GetEndDso(DataSchemeData data, DataSchemeColumn column, out StringBuilder sb)
        {
            sb = new StringBuilder();

            for (int i = 0; i < data.Objects.Count; i++)
            {
                DataSchemeObject d = data.Objects[i];
                if (d.ParentId == column.EndParentId)
                {
                    if (sb.Length > 0)
                        sb.Append("~");
                    sb.Append(d.ObjectId).Append("°").Append(SchemeText(d, true));
                }
            }
        }

        /// <summary>
        /// Returns the HTML-encoded name. With fromClass it adds a bracketed suffix: the alias if
        /// there is one, otherwise the part of ObjectId after its first underscore. So "7_2" gives
        /// "Name&lt;span&gt;(2)&lt;/span&gt;", and "7" gives just the name.
        /// </summary>
        private string SchemeText(DataSchemeObject d, bool fromClass)
        {
            string ww = HttpUtility.HtmlEncode(d.Name);
            if (fromClass)
            {
                int i = d.ObjectId.IndexOf('_');
                if (!string.IsNullOrEmpty(d.AliasName))
                {
                    ww += "<span>(" + HttpUtility.HtmlEncode(d.AliasName) + ")</span>";
                }
                else if (i > -1)
                {
                    ww += "<span>(" + HttpUtility.HtmlEncode(d.ObjectId.Substring(i + 1)) + ")</span>";
                }
            }
            return ww;
        }

        /// <summary>
        /// Produces "source.target" text for a link. The target is the scheme object with the
        /// link's EndObjectId when the scheme contains it, otherwise the name of the class
        /// EndParentId.
        /// </summary>
        private string SchemeText(DataSchemeColumn c, DataSchemeData data, DataSchemeObject d)
        {
            string ww = SchemeText(d, true) + ".";

            DataSchemeObject e = data.Objects.GetByObjectId(c.EndObjectId);
            if (e == null)
            {
                ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(c.EndParentId);
                ww += HttpUtility.HtmlEncode(cd.Name);
            }
            else
            {
                ww += SchemeText(e, true);
            }

            return ww;
        }

        /// <summary>
        ///  Создание панели для образа класс объекта
        /// </summary>
        /// <param name="pRelations">панелью, куда добавляются связи, привязанные к данному объекту</param>
        /// <param name="dso">данные для рендеринга</param>
        /// <param name="editMode">режим Редактирования</param>
        public Panel RenderObject(Panel pRelations, DataSchemeObject dso, DataSchemeObject parentForChieldDso, DataSchemeData data, bool editMode)
        {
            // определяем id указываемый в JS браузера объекту
            string id = dso.ObjectId;
            // A child entry uses its parent's ObjectId. The panel ID and every script identifier
            // then belong to the top-level object that owns the panel.
            if (!string.IsNullOrEmpty(dso.ParentObjectId))
                id = dso.ParentObjectId;
               
            // схема имеет один родительский объект - панель
            // содержащую таблицу - графический образ
            Panel pBase = new Panel();
            // SD is the base class, L6 is added for rounded corners and D3 for a shadow.
            pBase.CssClass = "SD" + (dso.RoundCorners ? " L6" : string.Empty) + (dso.ShowShadow ? " D3" : string.Empty);
            if (dso.ShowBorder)
            {
                // Border classes are added only when ShowBorder is set. A BorderLineType other
                // than these three adds none.
                switch (dso.BorderLineType)
                {
                    case LineType.Solid:
                        pBase.CssClass += " LS";
                        break;
                    case LineType.Dashed:
                        pBase.CssClass += " LD";
                        break;
                    case LineType.Dotted:
                        pBase.CssClass += " LD2";
                        break;
                }
            }
            
            // The client script finds the panel by this "SD" + id identifier.
            pBase.ID = "SD" + id;
            // обозначаем панель как объект позиционирования
            pBase.Style.Add(HtmlTextWriterStyle.Position, "absolute");

            // панель может определять цвет фона и цвет шрифта внутри панели
            if (dso.BackColor != null)
                pBase.Style.Add(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(Color.FromArgb(dso.BackColor.Value)));
            if (dso.ForeColor != null)
                pBase.Style.Add(HtmlTextWriterStyle.Color, ColorTranslator.ToHtml(Color.FromArgb(dso.ForeColor.Value)));

            // Position comes from the top-level object, and negative coordinates are clamped, so X
            // = -15 renders as left 0px. Width and height are copied unchanged and only when
            // present.
            int x = 0;
            int y = 0;
            if (parentForChieldDso.X != null)
            {
                x = parentForChieldDso.X.Value;
                if (x < 0) x = 0;
                pBase.Style.Add(HtmlTextWriterStyle.Left, x + "px");
            }
            if (parentForChieldDso.Y != null)
            {
                y = parentForChieldDso.Y.Value;
                if (y < 0) y = 0;
                pBase.Style.Add(HtmlTextWriterStyle.Top, y + "px");
            }
            if (parentForChieldDso.W != null)
                pBase.Style.Add(HtmlTextWriterStyle.Width, parentForChieldDso.W.Value.ToString() + "px");
            if (parentForChieldDso.H != null)
                pBase.Style.Add(HtmlTextWriterStyle.Height, parentForChieldDso.H.Value.ToString() + "px");

            // таким образом в схеме может быть только одна таблица
            // оно и к лучшему - таблица будет определять внешний 
            // вид объекта - его образ
            Table t = new Table();
            // панель - контейнер для таблицы
            pBase.Controls.Add(t);
            t.CssClass = "SDT";

            // кроме обычных строк - мы можем создать - в нашем случае - еще одну строку
            TableRow tr1 = new TableRow();
            // строка добавляется в таблицу
            t.Rows.Add(tr1);

            // The header table is #e2e2e2 by default. With a back colour it uses that colour
            // darkened by ten percent with alpha kept, so R200 G100 B50 becomes R180 G90 B45.
            string bc = "#e2e2e2";
            if (dso.BackColor != null)
            {
                // дополнительно к установленному цвету фона и цвета шрифта таблицы
                Color c = Color.FromArgb(dso.BackColor.Value);
                Color cb = Color.FromArgb(c.A, (byte)(c.R * 0.9), (byte)(c.G * 0.9), (byte)(c.B * 0.9));
                bc = ColorTranslator.ToHtml(cb);
            }
            t.Style.Add(HtmlTextWriterStyle.BackgroundColor, bc);

            TableCell tc0 = null;
            // The object's own image wins unless UseSmallImg is set or it is empty. Otherwise the
            // Object show type uses ImageUrl and every other show type uses ImageBigUrl.
            string imageUrl = dso.OwnImageUrl;
            // в mini картинка определяется
            if (dso.UseSmallImg || string.IsNullOrEmpty(imageUrl))
            {
                imageUrl = dso.ShowType == DataSchemeObjectShowType.Object ? dso.ImageUrl : dso.ImageBigUrl;
            }
            // When no image URL results, no image cell is added and tc0 stays null. The second-row
            // layout below checks for that.
            if (!string.IsNullOrEmpty(imageUrl))
            {
                // необходимо добавить ячейку таблицы с картинкой
                tc0 = new TableCell();
                tc0.Width = Unit.Pixel(25);
                tc0.Style.Add(HtmlTextWriterStyle.PaddingLeft, "3px");
                tr1.Cells.Add(tc0);

                // добавляем в ячейку картинку
                System.Web.UI.WebControls.Image img = new System.Web.UI.WebControls.Image();
                img.ImageUrl = imageUrl;
                tc0.Controls.Add(img);
            }

            // The alias or ObjectId suffix appears in the title only in edit mode. nameLink keeps
            // the text without the anchors added below and is sent to the editor as Name.
            string name = SchemeText(dso, editMode);
            string nameLink = name;

            // The tooltip anchor is applied first and the scheme link second, so the link anchor
            // ends up outermost.
            if (!string.IsNullOrEmpty(dso.NameTooltip))
            {
                name = "<a title=\"" + HttpUtility.HtmlAttributeEncode(dso.NameTooltip) + "\">" + name + "</a>";
            }

            if (!string.IsNullOrEmpty(dso.DataSchemaIdUrl))
            {
                name = "<a target=\"_blank\" href=\"" + HttpUtility.HtmlAttributeEncode(dso.DataSchemaIdUrl) + "\">" + name + "</a>";
            }

            TableCell tc1 = new TableCell();
            tc1.Controls.Add(new LiteralControl("<div class=\"SDBN\">" + name + "</div>"));
            tr1.Cells.Add(tc1);

            // tc holds the edit-mode control markup and the edit link built further down.
            TableCell tc = new TableCell();
            tc.CssClass = "SDBPD";

            StringBuilder columnJS = new StringBuilder(1000);

            // sbRelation is created only in edit mode, and it is read only inside the later
            // edit-mode branch.
            StringBuilder sbRelation = null;
            var el = new List<Tuple<int, string>>();
            // In edit mode, el starts with the class of the top-level object and then receives its
            // leaf descendant classes. Columns are prepared from dso's own class, which may be one
            // of those descendants.
            if (editMode)
            {
                // подготовливаем список базовых классов
                ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(parentForChieldDso.ParentId);
                // Wrapping in "~" lets prepareColumns match an id as "~id~". With PropertyColumns
                // "3~8" the string is "~3~8~", which contains "~8~", while column 80 would not
                // match.
                string schemeChieldColumnIds = "~" + dso.PropertyColumns + "~";
                sbRelation = new StringBuilder(500);
                // '#', double quotes and single quotes are replaced with underscores because these
                // names are placed into the generated script lists and string literals.
                string odsoName = classDef.Name.Replace('#', '_').Replace('"', '_').Replace('\'', '_');
                el.Add(new Tuple<int, string>(classDef.Id, odsoName));
                AddChildFromClassDef(classDef.Id, classDef, schemeChieldColumnIds, el);

                ClassDef dsoClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(dso.ParentId);
                prepareColumns(dsoClassDef, schemeChieldColumnIds, sbRelation, columnJS);
            }
            else
            {
                // сразу формируем свойства
                columnJS.Append(dso.PropertyData);
            }

            // JS - запрос синхронизации со стороны клиента
            string scpJS = string.Empty;
            if (editMode)
            {
                // The own image is either the literal null or a double-quoted, JS-encoded string,
                // so it can be placed unquoted in the JSON below.
                string scheme = string.IsNullOrEmpty(dso.OwnImageUrl) ? "null" : HttpUtility.JavaScriptStringEncode(dso.OwnImageUrl, true);
                // ParentClassDefId is 0 for a top-level object and the object's own class
                // otherwise. ObjId is "o_" followed by the panel id.
                string lineScheme = string.Format(@"{{""Id"":""{0}"",""ShowType"":{1},""MultiShowDirection"":{2},""Color"":{3},""BgColor"":{4},""ObjId"":""o_{0}"",""ShowShadow"":{5},""ShowBorder"":{6},""RoundCornered"":{7},""BorderLineType"":{8},""AliasName"":""{9}"",""DX"":{10},""DY"":{11},""ImageUrl"":{12},""Name"":""{13}"",""ParentClassDefId"":{14},""UseSmallImg"":{15}}}", HttpUtility.JavaScriptStringEncode(id), (int)dso.ShowType, (int)dso.MultiShowDirection, (dso.ForeColor.HasValue ? @"""" + ColorTranslator.ToHtml(Color.FromArgb(dso.ForeColor.Value)) + @"""" : "null"), (dso.BackColor.HasValue ? @"""" + ColorTranslator.ToHtml(Color.FromArgb(dso.BackColor.Value)) + @"""" : "null"), ConvertHelper.To01(dso.ShowShadow), ConvertHelper.To01(dso.ShowBorder), ConvertHelper.To01(dso.RoundCorners), (int)dso.BorderLineType, HttpUtility.JavaScriptStringEncode(dso.AliasName), dso.DX, dso.DY, scheme, HttpUtility.JavaScriptStringEncode(nameLink), string.IsNullOrEmpty(dso.ParentObjectId) ? 0 : dso.ParentId, ConvertHelper.To01(dso.UseSmallImg));

                scpJS += ResourceStrings3.GetString(-608137400) + id + ResourceStrings3.GetString(-608137378) + LocalizedResources.LocalizedText419() + ResourceStrings3.GetString(-608137588);

                StringBuilder relationsScript = new StringBuilder();
                relationsScript.AppendLine();
                // доступные классы для привязки
                relationsScript.AppendLine("CRTs" + id + " = [" + sbRelation.ToString() + "];");
                relationsScript.AppendLine(ResourceStrings3.GetString(-608137517) + id + ResourceStrings3.GetString(-608137672) + lineScheme + ResourceStrings3.GetString(-607870396) + LocalizedResources.LocalizedText419() + ResourceStrings3.GetString(-608137614));
                relationsScript.AppendLine();

                // The fourth AddCRT argument is "null" for the first class and empty for every
                // later one. The column loop below uses the same pattern.
                string s = "null";
                if (el != null && el.Count > 0)
                {
                    for (int i = 0; i < el.Count; i++)
                    {
                        Tuple<int, string> t3 = el[i];
                        DataSchemeObject childDso = data.Objects.GetChildByObjectId(id, t3.Item1);
                        // ddis is "true" for a class that has no child entry under this object and
                        // is not the top-level object's class. isCurrent marks the class the
                        // object is currently shown as.
                        string ddis = childDso == null && parentForChieldDso.ParentId!=t3.Item1 ? "true" : "false";
                        int isCurrent = dso.ParentId == t3.Item1 ? 1 : 0;
                        string crtId = string.Format(ResourceStrings3.GetString(-608137801), id, t3.Item1);
                        relationsScript.AppendLine(string.Format("ngnSchemeClass.AddCRT({0},{1},{2},{3},{4});", crtId, t3.Item2, isCurrent, s, ddis));
                        s = string.Empty;
                    }
                }

                s = "null";

                for (int i = 0; i < dso.Columns.Count; i++)
                {
                    // Each column of the displayed object is passed to the editor through
                    // GetDSOColumn, including hidden ones.
                    GetDSOColumn(dso, data, relationsScript, s, dso.Columns[i]);
                    relationsScript.AppendLine();
                    s = string.Empty;
                }

                relationsScript.Append(ResourceStrings3.GetString(-608137896) + id + ResourceStrings3.GetString(-608138084) + id + ResourceStrings3.GetString(-608137999));

                // The edit script goes to pRelations rather than into the object panel.
                pRelations.Controls.Add(new LiteralControl(relationsScript.ToString()));
            }

            // The edit link is added in both modes whenever the object has an edit URL.
            if (!string.IsNullOrEmpty(dso.EditUrl))
            {
                scpJS += "<a href=\"" + HttpUtility.HtmlAttributeEncode(dso.EditUrl) + string.Format("\" target='_blank' title=\"{0}\"></a>", LocalizedResources.LocalizedText446());
            }
            tc.Controls.Add(new LiteralControl(scpJS));
            tr1.Cells.Add(tc);

            // The Object show type appends the description and the property list below the table.
            // The other show types use a second table row instead.
            if (dso.ShowType == DataSchemeObjectShowType.Object)
            {
                if (!string.IsNullOrEmpty(dso.Description))
                    pBase.Controls.Add(new LiteralControl(string.Format("<pre>{0}</pre>",HttpUtility.HtmlEncode(dso.Description))));
                // An empty property list adds no wrapper div.
                if (columnJS.Length > 0)
                {
                    columnJS.Insert(0, "<div>");
                    columnJS.Append("</div>");
                    pBase.Controls.Add(new LiteralControl(columnJS.ToString()));
                }
            }
            else
            {
                // добавляем еще одну строку таблицы - мы можем определять, какие строки выводить при 
                // разном режиме просмотра
                TableRow tr2 = new TableRow();
                t.Rows.Add(tr2);

                // необходимо добавить клонов ячеек
                tr2.Cells.Add(tc1);
                tr2.Cells.Add(tc);
                if (tc0 != null)
                {
                    // The image cell loses its fixed 25px width and shares the CR class with the
                    // title cell.
                    tc0.Width = Unit.Empty;
                    tc0.CssClass = "CR";
                }
                tc1.CssClass = "CR";
            }
            return pBase;
        }

        /// <summary>
        /// Walks the class tree below cd and adds only leaf classes to el. For A with children B
        /// and C, where B has child D, starting at A adds C and D. The starting class is skipped
        /// when it is itself a leaf, because the caller has already added it.
        /// </summary>
        private void AddChildFromClassDef(int pid, ClassDef cd, string schemeChieldColumnIds, List<Tuple<int,string>> el)
        {
            ClassDefList cdl = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetAllChildFromClassDef(cd.Id);
            if (cdl != null && cdl.Count > 0)
            {
                for (int g = 0; g < cdl.Count; g++)
                {
                    AddChildFromClassDef(pid, cdl[g], schemeChieldColumnIds, el);   
                }
            }
            else
            {
                if (pid != cd.Id)
                {
                    string odsoName = cd.Name.Replace('#', '_').Replace('"', '_').Replace('\'', '_');
                    el.Add(new Tuple<int, string>(cd.Id, odsoName));
                }
            }
        }

        private void prepareColumns(ClassDef cd, string schemeChieldColumnIds, StringBuilder sbRelation, StringBuilder sbProperty)
        {
            // Columns come from the whole class hierarchy. System columns are kept only when they
            // are declared directly on cd.
            ColumnClassDefList cc = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cd);
            for (int i = 0; i < cc.Count; i++)
            {
                ColumnClassDef c = cc[i];
                if (!c.IsSystemColumn || (c.IsSystemColumn && c.ParentId == cd.Id))
                {
                    // Entries in sbRelation are separated by "#", which is why names are cleared
                    // of '#'.
                    if (sbRelation.Length > 0)
                        sbRelation.Append("#");
                    // hasChild marks columns listed in the object's PropertyColumns. Such columns
                    // are also written to the property list together with their type's display
                    // name.
                    bool hasChild = schemeChieldColumnIds.Contains(string.Format("~{0}~", c.Id));
                    ClassDef scd = BusinessLayerRegistry.Instance.ClassDef.GetById(c.ParentId);
                    string scdn = scd.Name.Replace('#', '_').Replace('"', '_').Replace('\'', '_');
                    // Column names also have '~' replaced, along with the characters handled for
                    // class names.
                    string ccdn = c.Name.Replace('#', '_').Replace('~', '_').Replace('"', '_').Replace('\'', '_');
                    if (c.IsSystemColumn)
                        ccdn = "***" + ccdn + "***";
                    // Each entry is ['true'|'false', column id, 'declaring class', 'column',
                    // cd.Id].
                    sbRelation.AppendFormat("['{0}',{1},'{2}','{3}',{4}]", hasChild ? "true" : "false", c.Id, scdn, ccdn, cd.Id);
                    if (hasChild)
                        sbProperty.AppendFormat("[{0},{1}]", c.Name, "'" + BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnTypeDisplayName(c.ColumnType) + "'");
                }
            }
        }

        private void GetDSOColumn(DataSchemeObject dso, DataSchemeData data, StringBuilder sb, string separator, DataSchemeColumn c)
        {
            // ww is the editor's display text: the column definition name, then ".target" when the
            // link is shown, then the label in brackets.
            ColumnClassDef ccd = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(c.StartColumnClassDefId);
            DataSchemeObject d;
            StringBuilder sbc;
            GetEndDso(data, c, out sbc);
            string ww = string.Empty;
            ww = HttpUtility.HtmlEncode(ccd.Name);

            if (c.Show)
            {
                // The target is the scheme object with the link's EndObjectId when present,
                // otherwise the name of the target class.
                d = data.Objects.GetByObjectId(c.EndObjectId);
                if (d == null)
                {
                    ClassDef cd = BusinessLayerRegistry.Instance.ClassDef.GetById(c.EndParentId);
                    ww += "." + HttpUtility.HtmlEncode(cd.Name);
                }
                else
                {
                    ww += "." + SchemeText(d, true);
                }
            }

            if (!string.IsNullOrEmpty(c.Label))
                ww += "<span>(" + HttpUtility.HtmlEncode(c.Label) + ")</span>";

            // The JSON has the same shape as the one RenderColumnLinks emits, so the editor
            // receives links from both places in one form.
            string lineScheme = string.Format(@"{{""Id"":{0},""EndColumnClassDefId"":{1},""Color"":{2},""Label"":""{3}"",""Show"":{4},""Width"":{5},""ArrowLength"":{6},""ArrowWidth"":{7},""Style"":{8},""OrientationType"":{9},""LineType"":{10},""EndObjectId"":""{11}"",""EndObject"":{12},""EndObjectText"":""{13}"",""StartColumnClassDefName"":""{14}"",""StartObjectId"":""{15}"",""StartParentObjectId"":""{16}"",""StartPoints"":""{17}"",""EndPoints"":""{18}""}}",
                                                      dso.ObjectId, c.StartColumnClassDefId, (c.LineColor.HasValue ? @"""" + ColorTranslator.ToHtml(Color.FromArgb(c.LineColor.Value)) + @"""" : "null"), HttpUtility.JavaScriptStringEncode(c.Label), ConvertHelper.To01(c.Show),
                                                      c.LineWidth, c.ArrowLength, c.ArrowWidth, (int)c.LineStyle, (int)c.ArrowOrientation, (int)c.LineType, HttpUtility.JavaScriptStringEncode(c.EndObjectId), sbc.ToString(), HttpUtility.JavaScriptStringEncode(SchemeText(c, data, dso)), HttpUtility.JavaScriptStringEncode(ccd.Name), HttpUtility.JavaScriptStringEncode(SchemeText(dso, true)), HttpUtility.JavaScriptStringEncode(dso.ParentObjectId), HttpUtility.JavaScriptStringEncode(c.StartPoints), HttpUtility.JavaScriptStringEncode(c.EndPoints));

            // The emitted call receives the display text, the show flag, the separator, the JSON
            // and 1 or 0 for whether the link is a plain class link.
            sb.AppendFormat(ResourceStrings3.GetString(-608138711), ww, ConvertHelper.To01(c.Show), separator, lineScheme, c.IsNormalClassLink ? "1" : "0");
        }

        /// <summary>
        ///  Создание объекта DataSchemeObject на основе параметров класса
        /// </summary>
        /// <param name="classDefId">Id класса, на основе которого создаётся объект</param>
        /// <param name="sourceDSO">При чистом создании объекта не указывается, при копии объекта указан объект с параметрами для копирования</param>
        public void CreateDSO(int classDefId, out DataSchemeObject dso, DataSchemeObject sourceDSO = null)
        {
            // берем базовый класс объекта
            ClassDef cl = BusinessLayerRegistry.Instance.ClassDef.GetById(classDefId);

            // собираем новый объект
            dso = new DataSchemeObject();
            // A fresh object uses its class id as both ParentId and ObjectId. EditUrl points to
            // the class's object form for that id.
            dso.Columns = new DataSchemeColumnList();
            dso.ParentId = cl.Id;
            dso.ObjectId = dso.ParentId.ToString();
            dso.Name = cl.Name;
            dso.Description = cl.Description;
            dso.EditUrl = "/Common/Class/Object_form.aspx?ClassDef_Id=" + dso.ParentId;
            // New objects default to 300x100 with a solid rounded border, a shadow and the
            // helper's default colours.
            dso.W = 300;
            dso.H = 100;
            dso.ShowBorder = true;
            dso.ShowShadow = true;
            dso.RoundCorners = true;
            dso.BorderLineType = LineType.Solid;
            dso.ForeColor = ForeColorDefault;
            dso.BackColor = BackColorDefault;

            // перенос параметров объекта
            if (sourceDSO != null)
            {
                // A copied object keeps the source's ObjectId unless that is null, and it takes
                // over the source's layout and appearance settings.
                dso.ObjectId = (sourceDSO.ObjectId ?? dso.ObjectId);
                dso.ParentObjectId = sourceDSO.ParentObjectId;
                dso.X = sourceDSO.X;
                dso.Y = sourceDSO.Y;
                dso.W = sourceDSO.W;
                dso.H = sourceDSO.H;
                dso.ShowType = sourceDSO.ShowType;
                dso.MultiShowDirection = sourceDSO.MultiShowDirection;
                dso.ForeColor = sourceDSO.ForeColor;
                dso.BackColor = sourceDSO.BackColor;
                dso.PropertyColumns = sourceDSO.PropertyColumns;
                dso.ShowShadow = sourceDSO.ShowShadow;
                dso.ShowBorder = sourceDSO.ShowBorder;
                dso.RoundCorners = sourceDSO.RoundCorners;
                dso.BorderLineType = sourceDSO.BorderLineType;
                dso.AliasName = sourceDSO.AliasName;
                dso.DX = sourceDSO.DX;
                dso.DY = sourceDSO.DY;
                dso.OwnImageUrl = sourceDSO.OwnImageUrl;
                dso.UseSmallImg = sourceDSO.UseSmallImg;
            }
            // необходимо получить урлы к миниатюрам из базового класса
            dso.ImageUrl = cl.ImageUrl;
            dso.ImageBigUrl = cl.ImageUrlBig;

            // получаем все атрибуты класса объекта
            ColumnClassDefList colCl = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cl);

            // отсеиваем атрибуты только тех столбцов, которые ссылаются на классы из атрибутов объектов, тем самым собираем связи
            for (int i = 0; i < colCl.Count; i++)
            {
                ColumnClassDef colItem = colCl[i];
                // Only class-link columns that are not person links become links. Each is matched
                // by start column id against the source object's links so that copied settings are
                // kept.
                if (colItem.ColumnType == ColumnType.ClassLink)
                {
                    // не отображаем столбцы-персоны
                    if (!colItem.ClassLinkIsPerson.Value)
                    {
                        DataSchemeColumn dsc = null;
                        if (sourceDSO != null && sourceDSO.Columns != null)
                        {
                            dsc = sourceDSO.Columns.GetByStartColumnId(colItem.Id);
                        }
                        EnsureColumnLink(cl.Id, colItem, dso, dsc);
                    }
                }
            }
        }

        /// <summary>
        /// Создание коллекции связей DataSchemeColumnList
        /// </summary>
        /// <param name="colCd">Атрибут объекта</param>
        /// <param name="dso">Графический объект DataSchemeObject</param>
        internal void EnsureColumnLink(int classId, ColumnClassDef colCd, DataSchemeObject dso, DataSchemeColumn dsc)
        {
            // если параметр является ссылкой класса - не персона и уже не был собран ранее, тогда формируем объект DataSchemeColumn
            if (dso.Columns.GetByStartColumnId(colCd.Id) == null)
            {
                // linkColumn - объект, где есть ссылка привязки классового атрибута в атрибуты объекта
                DataSchemeColumn linkColumn = new DataSchemeColumn();
                linkColumn.StartColumnClassDefId = colCd.Id;
                linkColumn.LineColor = System.Drawing.Color.Black.ToArgb();
                // A link without a master column is a plain class link and targets the column's
                // foreign class. A link with a master column targets the class that declares the
                // master column.
                linkColumn.IsNormalClassLink = colCd.ClassLinkMasterColumnClassDefId == null;

                if (colCd.ClassLinkMasterColumnClassDefId != null)
                {
                    ColumnClassDef master = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetById(colCd.ClassLinkMasterColumnClassDefId.Value);
                    linkColumn.EndParentId = master.ParentId;
                }
                else
                {
                    // привязываем к объекту ParentId и запоминаем его конечную точку в EndId ParentId-класса
                    linkColumn.EndParentId = colCd.ClassLinkForeingClassDefId.Value;
                }
                // EndObjectId defaults to the target class id as text, which matches the ObjectId
                // that CreateDSO gives a fresh object of that class.
                linkColumn.EndObjectId = linkColumn.EndParentId.ToString(); 
                
                // When an existing link is given, its target and all drawing settings replace the
                // defaults set above.
                if (dsc != null)
                {
                    linkColumn.EndParentId = dsc.EndParentId;
                    linkColumn.EndObjectId = dsc.EndObjectId;
                    linkColumn.Show = dsc.Show;
                    linkColumn.Label = dsc.Label;
                    linkColumn.LineColor = dsc.LineColor;
                    linkColumn.LineWidth = dsc.LineWidth;
                    linkColumn.ArrowLength = dsc.ArrowLength;
                    linkColumn.ArrowWidth = dsc.ArrowWidth;
                    linkColumn.LineStyle = dsc.LineStyle;
                    linkColumn.ArrowOrientation = dsc.ArrowOrientation;
                    linkColumn.LineType = dsc.LineType;
                    linkColumn.StartPoints = dsc.StartPoints;
                    linkColumn.EndPoints = dsc.EndPoints;
                }
                    
                dso.Columns.Add(linkColumn);
            }
        }
    }
}
