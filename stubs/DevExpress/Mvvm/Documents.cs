// Stand-in for DevExpress.Mvvm (DevExpress WinForms suite): document and document manager service contracts.
using System.ComponentModel;

namespace DevExpress.Mvvm
{
	public interface IDocument
	{
		object Id { get; set; }
		object Title { get; set; }
		object Content { get; }
		bool DestroyOnClose { get; set; }
		void Show();
		void Hide();
		void Close(bool force = true);
	}

	public interface IDocumentOwner
	{
		void Close(IDocumentContent documentContent, bool force = true);
	}

	public interface IDocumentContent
	{
		IDocumentOwner DocumentOwner { get; set; }
		object Title { get; }
		void OnClose(CancelEventArgs e);
		void OnDestroy();
	}

	public delegate void ActiveDocumentChangedEventHandler(object sender, ActiveDocumentChangedEventArgs e);

	public class ActiveDocumentChangedEventArgs : EventArgs
	{
		public ActiveDocumentChangedEventArgs(IDocument oldDocument, IDocument newDocument)
		{
			OldDocument = oldDocument;
			NewDocument = newDocument;
		}

		public IDocument OldDocument { get; }
		public IDocument NewDocument { get; }
	}

	public interface IDocumentManagerService
	{
		IDocument CreateDocument(string documentType, object viewModel, object parameter, object parentViewModel);
		IDocument ActiveDocument { get; set; }
		IEnumerable<IDocument> Documents { get; }
		event ActiveDocumentChangedEventHandler ActiveDocumentChanged;
	}

	public static class DocumentManagerServiceExtensions
	{
		public static IDocument CreateDocument(this IDocumentManagerService service, string documentType, object parameter, object parentViewModel)
			=> service.CreateDocument(documentType, null, parameter, parentViewModel);

		public static IDocument CreateDocument(this IDocumentManagerService service, string documentType, object viewModel)
			=> service.CreateDocument(documentType, viewModel, null, null);

		public static IDocument FindDocumentById(this IDocumentManagerService service, object id)
			=> service.Documents.FirstOrDefault(d => Equals(d.Id, id));

		public static IDocument FindDocument(this IDocumentManagerService service, object viewModel)
			=> service.Documents.FirstOrDefault(d => ReferenceEquals(d.Content, viewModel));
	}
}
