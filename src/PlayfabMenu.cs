/*
 * Relays register-menu button presses to a SignInOtomatik component on the scene object named
 * PlayfabObject, which handles the registration and canvas switching. This class holds UI
 * references and message strings but makes no PlayFab calls itself. The lookup happens in Start,
 * so the relay methods depend on it having run.
 */
using UnityEngine;
using UnityEngine.UI;
using PlayFab;
using PlayFab.ClientModels;

public class PlayfabMenu : MonoBehaviour
{
	public InputField register_username;
	public InputField register_password;
	public GameObject register_login_canvas;
	public GameObject registerMenu;
	public GameObject registerMenu_RegsterBtn;
	public UnityEngine.UI.Text registermenu_warning;
	
	private string registermenu_errorLabel = string.Empty;
	private string registermenu_userNameField = string.Empty;
	private string registermenu_passwordField = string.Empty;
	/// <summary>
	/// These public messages can be changed per instance in the Inspector, so the text shown here
	/// may not be what appears at runtime.
	/// </summary>
	public string usernameNotAvailable = "That username is already taken.";
	public string invalidPassword = "Password is invalid (6-24 characters).";
	public string invalidUsername = "Username is invalid (3-24 characters).";
	public string accountNotFound = "That account could not be found.";
	public string accountBanned = "That account has been banned.";
	public string wrongPassword = "Wrong password for that user.";
	bool isAlreadyLogin=false;
	bool firstLogin=false;
	float registermenu_yStart;
	bool registermenu_isPassword;
	bool registermenu_returnedError;
	
	float loginmenu_yStart;
	bool loginmenu_isPassword=true;
	bool loginmenu_returnedError;
	
	bool registerbtnBool=false;
	bool loginbtnBool=false;
	
	private SignInOtomatik sio;

	private string defaultusername = "genericuser";
	private string defaultpassword = "genericpass";


	void Start () {
		// If no active object named PlayfabObject exists, GameObject.Find returns null and the
		// relay methods below will fail when called.
		sio=GameObject.Find ("PlayfabObject").GetComponent<SignInOtomatik> ();
	}
	

	void Update () {

	}

	/// <summary>
	/// Each public method passes straight through to the same-named method on sio.
	/// </summary>
	public void enableRegisterCanvas(){
		sio.enableRegisterCanvas ();
	}
	public void exitBtnfromRegistercanvas(){
		sio.exitBtnfromRegistercanvas ();
	}

	public void registerforPlayfab(){
		sio.registerforPlayfab ();
	}
}
