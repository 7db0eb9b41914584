using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;

namespace Win32Mapi {
	/// <summary>
	/// Builds a new mail message with its attachments and hands it to the mail program. This machine
	/// has none: System.Net.Mail writes the message as an .eml file into MailFolder.
	/// </summary>
	public static class MapiMail {
		/// <summary>
		/// The folder the messages land in: Mail under the user's application data folder.
		/// </summary>
		public static string MailFolder => Path.Combine(dalleTia.Common.Utils.ApplicationDataFolder, "Mail");

		/// <summary>
		/// Sends the message (to the sender when no one else is named) and returns its .eml file.
		/// </summary>
		public static string SendMail(string from, string to, string subject, string body, IEnumerable<MailAttach> attachments) {
			Directory.CreateDirectory(MailFolder);
			var before = new HashSet<string>(Directory.GetFiles(MailFolder, "*.eml"));
			using (var message = new MailMessage(from, string.IsNullOrWhiteSpace(to) ? from : to, subject, body)) {
				message.Headers.Add("X-Unsent", "1");
				foreach (var attach in attachments.OrderBy(a => a.position))
					message.Attachments.Add(new Attachment(new MemoryStream(File.ReadAllBytes(attach.path)), attach.name ?? Path.GetFileName(attach.path)));
				using (var client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = MailFolder })
					client.Send(message);
				}
			return Directory.GetFiles(MailFolder, "*.eml").FirstOrDefault(f => !before.Contains(f));
			}
		}
	}
