// Stand-in part of the plant manager replacement: the page lists of instruments (image files are not served).
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace PlantManager.Handlers
{
	public static class ImageHandlers
	{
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
