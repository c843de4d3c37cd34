/*
 * Names a list type for mail attachments, adding only a constructor.
 */
using System.Collections.Generic;
using System.Web;
using System.Security.Principal;


namespace Com.SelveDex.Common.Entities
{
	public class AttachmentList : List<System.Net.Mail.Attachment>
	{
		public AttachmentList()
			: base()
		{
		}
	}
}
