// Stand-in part of the plant manager replacement: page images and attachments of instruments, served from the
// files that ship with it (Files/{Repository}/{Folder}/{FileName}, Files/Attachments/{Folder}/{FileName}), and the image log.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;
using Newtonsoft.Json.Linq;

namespace PlantManager.Handlers
{
	public static class ImageHandlers
	{
		private static readonly string FilesFolder = Path.Combine(Path.GetDirectoryName(typeof(ImageHandlers).Assembly.Location), "Files");

		/// <summary>
		/// The bytes of a shipped file; a missing file is the server's error.
		/// </summary>
		private static byte[] ReadFile(params string[] parts)
		{
			var path = Path.Combine(new[] { FilesFolder }.Concat(parts.Select(p => p.Replace('/', Path.DirectorySeparatorChar))).ToArray());
			if (!File.Exists(path)) throw new InvalidOperationException($"File {string.Join("/", parts)} does not exist on the plant.");
			return File.ReadAllBytes(path);
		}

		/// <summary>
		/// The rows of a table that belong to the given instruments of the open database; refuses
		/// an instrument of no open database.
		/// </summary>
		private static List<DataRow> InstrumentRows(CommandContext context, string tableName, ICollection<Guid> ids)
		{
			var known = new HashSet<Guid>(context.DatabaseRows("Instrument").AsEnumerable().Select(r => r.Field<Guid>("InstrumentUniqueID")));
			var unknown = ids.FirstOrDefault(id => !known.Contains(id));
			if (unknown != Guid.Empty || ids.Count == 0) throw new InvalidOperationException($"Instrument {unknown} does not exist in the open database.");
			return context.Store[tableName].AsEnumerable().Where(r => ids.Contains(r.Field<Guid>("InstrumentUniqueID"))).ToList();
		}

		/// <summary>
		/// The file of the page whose link ends with Repository/Folder/FileName; refuses a path
		/// that is no page.
		/// </summary>
		public static byte[] PageFile(PlantStore store, string path)
		{
			var page = store["InstrumentImage"].AsEnumerable().FirstOrDefault(r => path.EndsWith("/" + string.Join("/", r.Field<string>("Repository"), r.Field<string>("Folder"), r.Field<string>("FileName"))))
				?? throw new InvalidOperationException($"{path} is not a page image.");
			return ReadFile(page.Field<string>("Repository"), page.Field<string>("Folder"), page.Field<string>("FileName"));
		}

		private static Guid InstrumentID(CommandContext context) => (Guid?)context.Parameter["InstrumentUniqueID"] ?? Guid.Empty;

		/// <summary>
		/// The file of one page of an instrument (by its file name), as bytes.
		/// </summary>
		[Command(CommandNames.GetSingleImageCommandName)]
		public static RemoteResponse GetSingleImage(CommandContext context)
		{
			var fileName = (string)context.Parameter["FileName"];
			var page = InstrumentRows(context, "InstrumentImage", new[] { InstrumentID(context) }).FirstOrDefault(r => r.Field<string>("FileName") == fileName)
				?? throw new InvalidOperationException($"Image {fileName} is not a page of the instrument.");
			return new RemoteResponse { ParameterObject = "{}", OutputData = ReadFile(page.Field<string>("Repository"), page.Field<string>("Folder"), fileName) };
		}

		/// <summary>
		/// The pages of the given instruments with their files' bytes (column Content).
		/// </summary>
		[Command(CommandNames.GetImagesCommandName)]
		public static RemoteResponse GetImages(CommandContext context)
		{
			var ids = new HashSet<Guid>(context.Parameter["InstrumentUniqueIDs"]?.Values<string>().Select(Guid.Parse) ?? Enumerable.Empty<Guid>());
			var result = context.Store["InstrumentImage"].Clone();
			result.Columns.Add("Content", typeof(byte[]));
			foreach (var page in InstrumentRows(context, "InstrumentImage", ids).OrderBy(r => r.Field<int>("PageInVolume")).ThenBy(r => r.Field<int>("PageInInstrument")))
			{
				result.ImportRow(page);
				result.Rows[result.Rows.Count - 1]["Content"] = ReadFile(page.Field<string>("Repository"), page.Field<string>("Folder"), page.Field<string>("FileName"));
			}
			return CommandContext.Reply(null, result);
		}

		/// <summary>
		/// The file of one attachment of an instrument, as bytes.
		/// </summary>
		[Command(CommandNames.GetSingleAttachmentCommandName)]
		public static RemoteResponse GetSingleAttachment(CommandContext context)
		{
			var fileName = (string)context.Parameter["FileName"];
			var attachment = InstrumentRows(context, "InstrumentAttachment", new[] { InstrumentID(context) }).FirstOrDefault(r => r.Field<string>("FileName") == fileName)
				?? throw new InvalidOperationException($"{fileName} is not an attachment of the instrument.");
			return new RemoteResponse { ParameterObject = "{}", OutputData = ReadFile("Attachments", attachment.Field<string>("Folder"), fileName) };
		}

		/// <summary>
		/// Counts printed (or viewed) pages of instruments of the open database in today's usage
		/// row of the user; refuses printed pages where the database does not permit printing images.
		/// </summary>
		[Command(CommandNames.LogImagesCommandName)]
		public static RemoteResponse LogImages(CommandContext context)
		{
			var ids = new HashSet<Guid>(context.Parameter["InstrumentUniqueIDs"]?.Values<string>().Select(Guid.Parse) ?? Enumerable.Empty<Guid>());
			InstrumentRows(context, "Instrument", ids);
			int count = (int?)context.Parameter["ImageCount"] ?? 0;
			bool printed = (bool?)context.Parameter["Printed"] == true;
			if (printed) context.RequirePermit("PermitPrintImages", "The database does not permit printing images.");
			string column = printed ? "ImagesPrinted" : "ImagesViewed";
			string userName = context.User.Field<string>("UserName");
			var usage = context.Store["Usage"];
			var row = usage.AsEnumerable().FirstOrDefault(r => r.Field<int>("DatabaseID") == context.DatabaseID && r.Field<DateTime>("Date") == DateTime.Today && r.Field<string>("UserName") == userName);
			if (row == null)
			{
				row = usage.NewRow();
				row["DatabaseID"] = context.DatabaseID;
				row["Date"] = DateTime.Today;
				row["UserName"] = userName;
				row["Minutes"] = 0; row["ImagesViewed"] = 0; row["ImagesPrinted"] = 0; row["Charge"] = 0m;
				usage.Rows.Add(row);
			}
			row[column] = row.Field<int>(column) + count;
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		/// <summary>
		/// The pages of the nearest instruments before and after the given one in its volume
		/// folder (by PageInVolume), from the open database.
		/// </summary>
		[Command(CommandNames.GetNeighborImagesCommandName)]
		public static RemoteResponse GetNeighborImages(CommandContext context)
		{
			var id = (Guid?)context.Parameter["InstrumentUniqueID"];
			var instruments = new HashSet<Guid>(context.DatabaseRows("Instrument").AsEnumerable().Select(r => r.Field<Guid>("InstrumentUniqueID")));
			if (id == null || !instruments.Contains(id.Value))
			{
				throw new InvalidOperationException($"Instrument {id} does not exist in the open database.");
			}
			var images = context.Store["InstrumentImage"];
			var pages = images.AsEnumerable().Where(r => instruments.Contains(r.Field<Guid>("InstrumentUniqueID"))).ToList();
			var own = pages.Where(r => r.Field<Guid>("InstrumentUniqueID") == id).ToList();
			var result = images.Clone();
			if (own.Count > 0)
			{
				string folder = own[0].Field<string>("Folder");
				int first = own.Min(r => r.Field<int>("PageInVolume")), last = own.Max(r => r.Field<int>("PageInVolume"));
				var others = pages.Where(r => r.Field<string>("Folder") == folder && r.Field<Guid>("InstrumentUniqueID") != id).ToList();
				int? before = others.Select(r => r.Field<int>("PageInVolume")).Where(p => p < first).Cast<int?>().Max();
				int? after = others.Select(r => r.Field<int>("PageInVolume")).Where(p => p > last).Cast<int?>().Min();
				foreach (var row in others.Where(r => r.Field<int>("PageInVolume") == before || r.Field<int>("PageInVolume") == after))
				{
					result.ImportRow(row);
				}
			}
			return CommandContext.Reply(null, result);
		}
	}
}
