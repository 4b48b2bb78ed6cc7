/*
 * Opens and closes the register canvas and registers an account from the menu's username and
 * password fields. A success closes the canvas, and a failure puts one of the menu's three
 * messages into its warning text.
 */
using UnityEngine;
using PlayFab;
using PlayFab.ClientModels;

public class SignInOtomatik : MonoBehaviour
{
	public PlayfabMenu menu;

	public void enableRegisterCanvas(){
		menu.register_login_canvas.SetActive (true);
	}
	public void exitBtnfromRegistercanvas(){
		menu.register_login_canvas.SetActive (false);
	}

	public void registerforPlayfab(){
		var request = new RegisterPlayFabUserRequest { Username = menu.register_username.text, Password = menu.register_password.text };
		PlayFabClientAPI.RegisterPlayFabUser (request, result => exitBtnfromRegistercanvas (), OnRegisterError);
	}

	void OnRegisterError(PlayFabError error){
		// Any code other than the two tested, InvalidPassword included, shows the invalid-password
		// message.
		menu.registermenu_warning.text = error.Error == PlayFabErrorCode.UsernameNotAvailable ? menu.usernameNotAvailable
			: error.Error == PlayFabErrorCode.InvalidUsername ? menu.invalidUsername : menu.invalidPassword;
	}
}
