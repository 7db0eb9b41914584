using dalleTia.Client.Model.Commands.Startup;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Startup;

/// <summary>
/// Changes the signed-in user's password: the new one must be typed twice alike.
/// </summary>
public class ChangePasswordViewModel : ViewModelBase
{
	public enum PasswordScore { Blank, VeryWeak, Weak, Medium, Strong, VeryStrong }

	public string OldPassword { get => GetValue<string>(); set => SetValue(value); }

	public string NewPassword { get => GetValue<string>(); set => SetValue(value); }

	public string ConfirmPassword { get => GetValue<string>(); set => SetValue(value); }

	/// <summary>
	/// One star each for length 8+, length 12+, a digit, mixed case and a symbol.
	/// </summary>
	public static PasswordScore CheckStrength(string password)
	{
		if (string.IsNullOrEmpty(password)) return PasswordScore.Blank;
		int score = 1;
		if (password.Length >= 8) score++;
		if (password.Length >= 12) score++;
		if (password.Any(char.IsDigit)) score++;
		if (password.Any(char.IsUpper) && password.Any(char.IsLower)) score++;
		if (password.Any(c => !char.IsLetterOrDigit(c))) score++;
		return (PasswordScore)Math.Min(score, (int)PasswordScore.VeryStrong);
	}

	/// <summary>
	/// Sends the change; true when the server took it.
	/// </summary>
	public async Task<bool> UpdatePassword()
	{
		var messageBox = GetService<IMessageBoxService>();
		if (string.IsNullOrEmpty(NewPassword) || NewPassword != ConfirmPassword)
		{
			messageBox?.ShowMessage("Password is not the same as New Password.", "Change password", MessageButton.OK, MessageIcon.Warning);
			return false;
		}
		try
		{
			var request = new ChangePasswordCommand.Request { OldPassword = OldPassword, NewPassword = NewPassword };
			return (await new ChangePasswordCommand().ExecuteCommandAsync(request, default).ConfigureAwait(true)).Changed;
		}
		catch (Exception ex) when (messageBox != null)
		{
			messageBox.ShowMessage(ex.Message, "Change password", MessageButton.OK, MessageIcon.Error);
			return false;
		}
	}
}
