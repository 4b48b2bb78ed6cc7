// Stand-in for the PlayFab client SDK and its service: accounts are kept in memory for one run.
using System;
using System.Collections.Generic;
using PlayFab.ClientModels;

namespace PlayFab.ClientModels
{
	public class RegisterPlayFabUserRequest { public string Username, Password; }

	public class RegisterPlayFabUserResult { }
}

namespace PlayFab
{
	public enum PlayFabErrorCode { InvalidUsername, InvalidPassword, UsernameNotAvailable }

	public class PlayFabError { public PlayFabErrorCode Error; }

	public static class PlayFabClientAPI
	{
		static readonly HashSet<string> usernames = new HashSet<string>();

		/// <summary>
		/// Callbacks run before this returns, unlike the real client API, which calls them later
		/// when the service answers.
		/// </summary>
		public static void RegisterPlayFabUser(RegisterPlayFabUserRequest request, Action<RegisterPlayFabUserResult> resultCallback, Action<PlayFabError> errorCallback)
		{
			int name = request.Username.Length, password = request.Password.Length;
			if (name < 3 || name > 24)
				errorCallback(new PlayFabError { Error = PlayFabErrorCode.InvalidUsername });
			else if (password < 6 || password > 24)
				errorCallback(new PlayFabError { Error = PlayFabErrorCode.InvalidPassword });
			else if (!usernames.Add(request.Username))
				errorCallback(new PlayFabError { Error = PlayFabErrorCode.UsernameNotAvailable });
			else
				resultCallback(new RegisterPlayFabUserResult());
		}
	}
}
