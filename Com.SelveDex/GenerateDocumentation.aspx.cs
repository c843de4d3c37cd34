/*
 * Builds an HTML documentation report as table rows in a StringBuilder and shows it through the
 * content literal. Page_Load chooses one of two modes from the query string. One mode lists all
 * roles. The other is a full report for the model named by modelId. The model report writes a
 * header, then its roles, record classes with their column tables, queries and content pages, in
 * that order. Each entity's stored text is fetched by the Load(DocumentationType, id, sb)
 * overload. If nothing was appended, the page redirects with an info message instead of rendering.
 */
using System;
using System.Text;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
	public partial class GenerateDocumentation : PageBase
	{
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		/// <summary>
		/// Receives the whole generated HTML string at the end of Page_Load.
		/// </summary>
		protected System.Web.UI.WebControls.Literal content;
		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The 10000 capacity only presizes the buffer, which grows as needed. Its final length
			// decides between rendering and redirecting.
			StringBuilder sb = new StringBuilder(10000);

			// Only the exact string "true" selects the role list. Any other value, or no value,
			// falls through to the model report.
			if (Request.QueryString["isAllVars"] == "true")
			{
				foward_isAllVars();
				LoadVars(sb);
			}
			else
			{
				// If no model comes back, nothing is appended here, and the empty-buffer check
				// below triggers the redirect.
				int? modelId = Request.QueryString.GetInt("modelId");
				Model model = BL.Instance.Model.GetById(modelId);
				if (model != null)
				{
					// The model id is stored in session before the Enabled check, so it is
					// recorded even for a disabled model.
					AddModelIdSessionState(model.Id);
					
					if (model.Enabled)
					{
						Load(model, sb);
					}
					else
					{
						// A disabled model contributes no rows, so the buffer also stays empty on
						// this path.
						RedirectInfo("Schema nie je momentálne dostupná.");
					}
				}
			}

			// The role-list mode always appends at least a title and header info, so this branch
			// is reached empty only on the model path.
			if (sb.Length > 0)
			{
				content.Text = sb.ToString();
			}
			else
			{
				RedirectInfo("Nepodarilo sa načítať schemu.");
			}
		}

		/// <summary>
		/// Writes the title and header info, then one header row per role sorted by name with that
		/// role's documentation text beneath it. A gray notice replaces the list when there are no
		/// roles.
		/// </summary>
		private void LoadVars(StringBuilder sb)
		{
			string title = string.Format("Dostupné premenné pre {0}", AppConstants.NameKodli);

			SetTitle(title);

			AppendTitleRow(title, sb);

			AppendLabelInfo(sb);

			AppendText("Obsah jednotlivych bodov dokumentacie (Premenná):", sb);

			RoleList roles = BL.Instance.Role.GetAll();
			roles.SortByName();
			if (roles.Count > 0)
			{
				foreach (Role role in roles)
				{
					// The label is the name with the code in parentheses; for example, name
					// "Admin" and code "ADM" give "Admin (ADM)". AppendRow HTML-encodes it.
					AppendRow(role.Name + " (" + role.Code + ")", sb);

					Load(DocumentationType.Role, role.Id, sb);
				}
			}
			else
			{
				AppendGrayRow("Neexistuje ziadna role.", sb);
			}
		}


		/// <summary>
		/// Writes the model report section by section: title, header info, the model's description
		/// and text, then roles, record classes, queries and content pages. Every section writes
		/// either its items or a single gray notice when it has none.
		/// </summary>
		private void Load(Model model, StringBuilder sb)
		{
			string title = string.Format("Schema {0}, verzie {1}", model.Name, NecoPro.GetModelVersion());

			SetTitle(title);

			AppendTitleRow(title, sb);

			AppendLabelInfo(sb);

			AppendText("Obsah jednotlivych bodov dokumentacie (Schema):", sb);

			AppendTitleRow(string.Format("Tabulka '{0}' ({1})", model.Name, model.Code), sb);

			AppendRowDescription(model.Description, sb);

			// The model's own documentation row comes right after its free-text description.
			Load(DocumentationType.Model, model.Id, sb);
			
			AppendRow("Roly:", sb);
			
			// Fetches every model-role link and narrows it to this model. Classes, queries and
			// columns below use the same GetAll-then-filter pattern.
			ModelRoleList modelRoles = BL.Instance.ModelRole.GetAll().GetByModelId(model.Id);
			modelRoles.SortByRoleName();
			if (modelRoles.Count > 0)
			{
				foreach (ModelRole modelRole in modelRoles)
				{
					AppendBlackRow(modelRole.RoleName, sb);

					Load(DocumentationType.Role, modelRole.RoleId, sb);
				}
			}
			else
			{
				AppendGrayRow("Pre tuto schemu nie je definovana ziadna rola.", sb);
			}

			//Classes
			{
				AppendRow("Zaznamnikove triedy:", sb);

				ClassDefList classDefs = BL.Instance.ClassDef.GetAll().GetByModelId(model.Id);
				classDefs.SortByName();
				if (classDefs.Count > 0)
				{
					foreach (ClassDef classDef in classDefs)
					{
						AppendEmptyRow(sb);

						AppendBlackRow(string.Format("Zaznamnik {0} ({1})", classDef.Name, classDef.Code), sb);
						AppendRowDescription(classDef.Description, sb);

						Load(DocumentationType.ClassDef, classDef.Id, sb);

						AppendCaption("Stpce:", sb);

						// Columns belong to the class through ParentId equal to the class id.
						ColumnClassDefList colDefs = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id);

						// Holds the CSS class for the current data row. It alternates so the
						// column table is striped.
						string bgColor = string.Empty;
						if (colDefs.Count > 0)
						{
							// Type names are resolved from the numeric ColumnType. The list is
							// fetched once per class that has columns.
							TypeBaseList types = BL.Instance.ColumnClassDef.GetAllType();

							sb.AppendFormat(@"<tr><td style='border-right: 1px solid #000;' class='border_box header_box'>{0}</td>
				<td style='border-right: 1px solid #000;' class='border_box header_box'>{1}</td>
				<td style='border-right: 1px solid #000;' class='border_box header_box'>{2}</td>
				<td style='border-right: 0px solid #000;' class='border_box header_box'>{3}</td></tr>"
								, "Nazov", "Kod", "Typ", "Povinny");

							foreach (ColumnClassDef colDef in colDefs)
							{
								// System columns are left out of both the table and the per-column
								// texts. Count above includes them, so a class with only system
								// columns still gets a header row with no data rows.
								if (!colDef.IsSystemColumn)
								{
									string type = types.GetById((int)colDef.ColumnType).Name;
									sb.Append(string.Format(@"<tr><td style='border-right: 1px solid #000;' class='{4}'>{0}</td>
				<td style='border-right: 1px solid #000;' class='{4}'>{1}</td>
				<td style='border-right: 1px solid #000;' class='{4}'>{2}</td>
				<td style='border-right: 0px solid #000;' class='{4}'>{3}</td></tr>"
									, colDef.Name, colDef.Code, type, LocalizeHelper.Localize(colDef.Mandatory), bgColor));

									// Toggles the stripe: the first shown column gets no class,
									// the second gets td_gray, the third none again. Only
									// non-system columns advance the toggle, so the stripes stay
									// regular.
									bgColor = (bgColor == string.Empty ? "td_gray" : string.Empty);
								}
							}

							sb.Append("<tr><td colspan='5'>&nbsp;</td></tr>");

							// A second pass writes each column's documentation after the table, so
							// the table rows stay together.
							foreach (ColumnClassDef colDef in colDefs)
							{
								if (!colDef.IsSystemColumn)
								{
									AppendCaption2(string.Format("Stpec {0} ({1})", colDef.Name, colDef.Code), sb);
									Load(DocumentationType.ColumnClassDef, colDef.Id, sb);
								}
							}

						}
						else
						{
							AppendGrayRow("Pre tuto triedu nie je definovany zadny stlpec.", sb);
						}

						// Closes each class block with a spacer row that has no right border.
						AppendEmptyRow2(sb);
					}
				}
				else
				{
					AppendGrayRow("Pre tuto schemu nie je definovana ziadna zaznamnikova trieda.", sb);
				}
			}

			//Queries
			{
				// Queries use the same layout as classes, but their column rows are not striped
				// and there are no spacer rows around each query.
				AppendRow("Dotazy:", sb);

				QueryList queries = BL.Instance.Query.GetAll().GetByModelId(model.Id);
				queries.SortByName();
				if (queries.Count > 0)
				{
					foreach (Query query in queries)
					{
						AppendBlackRow(string.Format("Dotaz {0} ({1})", query.Name, query.Code), sb);

						AppendRowDescription(query.Description, sb);

						Load(DocumentationType.Query, query.Id, sb);

						AppendCaption("Stpce:", sb);

						// Query columns are found by ParentId equal to the query id.
						ColumnClassDefList colDefs = BL.Instance.ColumnClassDef.GetAll().GetByParentId(query.Id);
						if (colDefs.Count > 0)
						{
							TypeBaseList types = BL.Instance.ColumnClassDef.GetAllType();

							sb.AppendFormat(@"<tr><td style='border-right: 1px solid #000;' class='border_box header_box'>{0}</td>
				<td style='border-right: 1px solid #000;' class='border_box header_box'>{1}</td>
				<td style='border-right: 1px solid #000;' class='border_box header_box'>{2}</td>
				<td style='border-right: 0px solid #000;' class='border_box header_box'>{3}</td></tr>"
								, "Nazov", "Kod", "Typ", "Povinny");

							foreach (ColumnClassDef colDef in colDefs)
							{
								if (!colDef.IsSystemColumn)
								{
									string type = types.GetById((int)colDef.ColumnType).Name;
									sb.Append(string.Format(@"<tr><td style='border-right: 1px solid #000;'>{0}</td>
				<td style='border-right: 1px solid #000;'>{1}</td>
				<td style='border-right: 1px solid #000;'>{2}</td>
				<td style='border-right: 0px solid #000;'>{3}</td></tr>"
									, colDef.Name, colDef.Code, type, LocalizeHelper.Localize(colDef.Mandatory)));
								}
							}

							sb.Append("<tr><td colspan='5'>&nbsp;</td></tr>");

							foreach (ColumnClassDef colDef in colDefs)
							{
								if (!colDef.IsSystemColumn)
								{
									AppendCaption2(string.Format("Stpec {0} ({1})", colDef.Name, colDef.Code), sb);
									Load(DocumentationType.ColumnClassDef, colDef.Id, sb);
								}
							}
						}
						else
						{
							AppendGrayRow("Pre tento dotaz nie je definovany ziadny stlpec.", sb);
						}
					}
				}
				else
				{
					AppendGrayRow("Pre tuto schemu nie je definovany ziadny dotaz.", sb);
				}
			}

			//Pages
			{
				AppendRow("Strnky obsahu:", sb);

				// Pages are not sorted; they keep the order GetByModelId returns.
				ContentPageList pages = BL.Instance.ContentPage.GetByModelId(model.Id);
				if (pages.Count > 0)
				{
					foreach (ContentPage page in pages)
					{
						AppendBlackRow(page.Title + " (" + page.Code + ")", sb);
						Load(DocumentationType.Page, page.Id, sb);
					}
				}
				else
				{
					AppendGrayRow("Pre tuto schemu nie je definovana ziadna strnka.", sb);
				}
			}
		}

		private void AppendEmptyRow(StringBuilder sb)
		{
			sb.AppendLine("<tr><td class='emptyRow' colspan='5'>&nbsp;</td></tr>");
		}

		private void AppendEmptyRow2(StringBuilder sb)
		{
			sb.AppendLine("<tr><td style='border-right: 0px solid #000;' class='emptyRow' colspan='5'>&nbsp;</td></tr>");
		}

		/// <summary>
		/// AppendTitleRow, AppendRow and AppendBlackRow all HTML-encode the text into one cell
		/// spanning five columns. They differ only in CSS class.
		/// </summary>
		private void AppendTitleRow(string text, StringBuilder sb)
		{
			sb.AppendLine("<tr><td class='border_box title_box' colspan='5'>" + System.Web.HttpUtility.HtmlEncode(text) + "</td></tr>");
		}

		private void AppendRow(string text, StringBuilder sb)
		{
			sb.AppendLine("<tr><td class='border_box header_box' colspan='5'>" + System.Web.HttpUtility.HtmlEncode(text) + "</td></tr>");
		}

		private void AppendBlackRow(string text, StringBuilder sb)
		{
			sb.AppendLine("<tr><td class='border_box captionBig_box' colspan='5'>" + System.Web.HttpUtility.HtmlEncode(text) + "</td></tr>");
		}

		/// <summary>
		/// Used for notices about missing data, shown in a gray span.
		/// </summary>
		private void AppendGrayRow(string text, StringBuilder sb)
		{
			sb.AppendLine("<tr><td style='border-right: 0px solid #000;' class='td' colspan='5'><span class='tdGray'>" + text + "</span></td></tr>");
		}

		private void AppendCaption(string text, StringBuilder sb)
		{
			sb.AppendLine("<tr><td colspan='5' class='captionBig_box border_box'>" + text + "</td></tr>");
		}

		private void AppendCaption2(string text, StringBuilder sb)
		{
			sb.AppendLine("<tr><td colspan='5' class='captionBig_box' style='border-right: 0px solid #000;'>" + System.Web.HttpUtility.HtmlEncode(text) + "</td></tr>");
		}

		private void SetTitle(string text)
		{
			this.Title = text;
		}

		/// <summary>
		/// Writes two small nested tables framed by blank rows. One shows the logged-in user's full
		/// name; the other shows the server's local time as day.month.year with 24-hour hours and
		/// minutes.
		/// </summary>
		private void AppendLabelInfo(StringBuilder sb)
		{
			sb.AppendLine("<tr><td colspan='5'>&nbsp;</td></tr>");
			sb.AppendLine("<tr><td colspan='5' class='td noBorder'><table cellpadding='1' cellspacing='0' width='650px' class='koStyle'><tr>");
			sb.AppendLine("<td class='td noBorder'>" + "Prihlaseny uivatel:" + "</td>");
			sb.AppendLine("<td class='td noBorder'>" + AppObject.LoginUser.FullName + "</td></tr>");
			sb.AppendLine("</table></td></tr>");
			sb.AppendLine("<tr><td colspan='5' class='td noBorder'><table cellpadding='1' cellspacing='0' width='650px' class='koStyle'><tr>");
			sb.AppendLine("<td class='td noBorder'>" + "Datum generovania:" + "</td>");
			sb.AppendLine("<td class='td noBorder'>" + DateTime.Now.ToString("dd.MM.yyyy HH:mm") + "</td></tr>");
			sb.AppendLine("</table></td></tr>");
			sb.AppendLine("<tr><td colspan='5'>&nbsp;</td></tr>");
		}

		/// <summary>
		/// Skips a null or empty description entirely. AppendText would instead write an empty cell
		/// row.
		/// </summary>
		private void AppendRowDescription(string description, StringBuilder sb)
		{
			if (!string.IsNullOrEmpty(description))
			{
				AppendText(description, sb);
			}
		}

		/// <summary>
		/// Encodes first and then replaces line breaks, so the inserted br tags are not escaped.
		/// For example, "a&lt;b" + newline + "c" becomes "a&amp;lt;b&lt;br /&gt;c". Only the exact
		/// Environment.NewLine sequence is replaced. Null or empty input still yields one row with
		/// an empty cell.
		/// </summary>
		private void AppendText(string description, StringBuilder sb)
		{
			string desc = description;
			if (!string.IsNullOrEmpty(desc))
			{
				desc = System.Web.HttpUtility.HtmlEncode(desc).Replace(Environment.NewLine, "<br />");
			}

			sb.AppendLine("<tr><td style='border-right: 0px solid #000;' class='td' colspan='5'>" + desc + "</td></tr>");
		}

		/// <summary>
		/// Looks up the text by entity kind and referenced id. Each call writes exactly one row:
		/// the text, or a gray notice when no record exists.
		/// </summary>
		private void Load(DocumentationType documentationType, int id, StringBuilder sb)
		{
			Documentation doc = BL.Instance.Documentation.GetByReferentionId(documentationType, id);
			if (doc != null)
			{
				AppendText(doc.Text, sb);
			}
			else
			{
				AppendGrayRow("Nepodarilo sa nacitat popis.", sb);
			}
		}
	}
}
