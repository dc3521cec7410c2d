/*
 * Extends MailMessage with a send time, an optional email type that stays null until set, and a
 * Hashtable of property addresses.
 */
using System;
using System.Collections;
using System.Net.Mail;
using Teldalin.Web.Model.Agents;

namespace Teldalin.Web.Model.DataModels
{
	public class AgentContactEmailModel : MailMessage
	{
		public DateTime SentTime;
		public AgentContactEmailType? AgentContactEmail = null;
		public Hashtable PropertyAddresses = new Hashtable();
	}
}
