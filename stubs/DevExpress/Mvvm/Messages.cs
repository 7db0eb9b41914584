// Stand-in for DevExpress.Mvvm (DevExpress WinForms suite): message box and dialog service contracts, UICommand.
using System.Windows.Input;

namespace DevExpress.Mvvm
{
	public enum MessageButton { OK, OKCancel, YesNoCancel, YesNo }

	/// <summary>
	/// Values run 0 to 4 in this stub, whereas DevExpress numbers them like WPF's MessageBoxResult
	/// (Yes is 6, No is 7), so casts to or from int differ.
	/// </summary>
	public enum MessageResult { None, OK, Cancel, Yes, No }

	public enum MessageIcon { None, Error, Question, Warning, Information }

	public interface IMessageBoxService
	{
		MessageResult Show(string messageBoxText, string caption, MessageButton button, MessageIcon icon, MessageResult defaultResult);
	}

	public static class MessageBoxServiceExtensions
	{
		public static MessageResult ShowMessage(this IMessageBoxService service, string messageBoxText, string caption, MessageButton button, MessageIcon icon)
			=> service.Show(messageBoxText, caption, button, icon, MessageResult.None);

		public static MessageResult ShowMessage(this IMessageBoxService service, string messageBoxText, string caption, MessageButton button)
			=> service.Show(messageBoxText, caption, button, MessageIcon.None, MessageResult.None);

		public static MessageResult ShowMessage(this IMessageBoxService service, string messageBoxText)
			=> service.Show(messageBoxText, string.Empty, MessageButton.OK, MessageIcon.None, MessageResult.None);
	}

	public interface IMessageButtonLocalizer
	{
		string Localize(MessageResult button);
	}

	public class UICommand
	{
		public UICommand() { }

		public UICommand(object id, object caption, ICommand command, bool isDefault, bool isCancel, object tag = null)
		{
			Id = id; Caption = caption; Command = command; IsDefault = isDefault; IsCancel = isCancel; Tag = tag;
		}

		public object Id { get; set; }
		public object Caption { get; set; }
		public ICommand Command { get; set; }
		public bool IsDefault { get; set; }
		public bool IsCancel { get; set; }
		public object Tag { get; set; }

		public static List<UICommand> GenerateFromMessageButton(MessageButton button, IMessageButtonLocalizer localizer = null, MessageResult? defaultButton = null, MessageResult? cancelButton = null)
		{
			var results = button switch
			{
				MessageButton.OKCancel => new[] { MessageResult.OK, MessageResult.Cancel },
				MessageButton.YesNoCancel => new[] { MessageResult.Yes, MessageResult.No, MessageResult.Cancel },
				MessageButton.YesNo => new[] { MessageResult.Yes, MessageResult.No },
				_ => new[] { MessageResult.OK },
			};
			var def = defaultButton ?? results[0];
			var cancel = cancelButton ?? (results.Contains(MessageResult.Cancel) ? MessageResult.Cancel : results.Contains(MessageResult.No) ? MessageResult.No : MessageResult.OK);
			return results.Select(r => new UICommand(r, localizer?.Localize(r) ?? r.ToString(), null, r == def, r == cancel)).ToList();
		}
	}

	public interface IDialogService
	{
		UICommand ShowDialog(IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel, object parameter, object parentViewModel);
	}

	public static class DialogServiceExtensions
	{
		public static MessageResult ShowDialog(this IDialogService service, MessageButton dialogButtons, string title, string documentType, object viewModel)
			=> ToResult(service.ShowDialog(UICommand.GenerateFromMessageButton(dialogButtons), title, documentType, viewModel, null, null));

		public static MessageResult ShowDialog(this IDialogService service, MessageButton dialogButtons, string title, string documentType, object parameter, object parentViewModel)
			=> ToResult(service.ShowDialog(UICommand.GenerateFromMessageButton(dialogButtons), title, documentType, null, parameter, parentViewModel));

		public static UICommand ShowDialog(this IDialogService service, IEnumerable<UICommand> dialogCommands, string title, string documentType, object viewModel)
			=> service.ShowDialog(dialogCommands, title, documentType, viewModel, null, null);

		private static MessageResult ToResult(UICommand command) => command?.Id is MessageResult r ? r : MessageResult.None;
	}
}
