/*
 * Handles the options panel's account and feedback actions. It passes them to DataManager and
 * writes results into OptionHudContext. SignUp checks the address shape first; when the check
 * fails it broadcasts a PlayMaker mail-format-error event instead of sending. Results come back
 * through AlreadySignUp, SignUpOk and SignOutOk, which set SignState.
 */
using UnityEngine;

using NordeLin.Common;
using NordeLin.ParseData;
using NordeLin.ParseData.Player;

namespace NordeLin
{
	public class OptionModel : MonoBehaviour
	{	
		// ╦═╗┌─┐┌─┐┬  ┌─┐┌─┐┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ╠╦╝├┤ ├┤ │  ├─┤│  ├┤   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// ╩╚═└─┘└  ┴─┘┴ ┴└─┘└─┘  ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public OptionViewModel optionViewModel;
		
		// ┌─┐┌─┐┌┬┐┌─┐┬  ┬┌┬┐  ╔═╗┌─┐┌─┐┬┌─ ┌─┐┌─┐┌─┐┬ ┬┌─┐  ┬─┐┌─┐┌─┐┌─┐┬─┐┌─┐┌─┐┌─┐
		// ├─┘├─┤ │ ├┤ │  └┐┌┘ │   ╠╣ ├┤ ├┤ ├┴┐ │  ├─┤│  ├─┤├┤   ├┬┘├┤ ├┤ ├─┤├┬┘├┤ ├┤ └─┐
		// ┴  ┴ ┴ ┴ └─┘┴─┘ └┘  ┴   ╚  └─┘└─┘┴ ┴ └─┘┴ ┴└─┘┴ ┴└─┘  ┴└─└  └─┘┴ ┴┴└─└  └─┘└─┘
		DataManager _cachedDataManager;
		
		
		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐
		// │─┼┐│ │┌─┘├┴┐└─┐ │ 
		// └─┘└└─┘└─┘└─┘└─┘ ┴ 
		private OptionHudContext HudContext { get { return optionViewModel.HudContext; } }

		
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ┌┬┐┌─┐┌┬┐┬ ┬┌─┐┌┬┐┌─┐
		// ├┤ │ │││││   │ ││ ││││└─┐   │ ├┤  │││ │├─┘ │ └─┐
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘   ┴ └─┘─┴┘└─┘┴   ┴ └─┘
		
		//  ┬  ┬┌─┐┌┐┌┌┬┐
		//  │  │├┤ │││ │ 
		//  ┴─┘┴└  ┘└┘ ┴ 

		private void Awake () {
			_cachedDataManager = FindObjectOfType<DataManager>();
			// Only the unregister event is subscribed, and that handler removes itself.
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
		}

		private void HandleUnregisterWithDataManager (object sender, System.EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
		}
		
		// ┌─┐┌┬┐┬ ┬┌─┐┬─┐  
		// │ │ │ ├─┤├┤ ├┬┘  
		// └─┘ ┴ ┴ ┴└─┘┴└─  
		// ┬ ┬┌─┐┌┐┌┌┬┐┬  ┌─┐┬─┐┌─┐
		// ├─┤├─┤│││ ││││  ├┤ ├┬┘└─┐
		// ┴ ┴┴ ┴┘└┘─┴┘┴─┘└─┘┴└─└─┘
		
		private void SetOption()
		{
			
		}

		private bool VerifyEmailAddress(string eMail)
		{
			string[] splitted1=eMail.Split(new char[] {'@'});

			if(splitted1.Length == 2)
			{
				string[] splitted2=splitted1[1].Split(new char[] {'.'});

				if(splitted2.Length>=2)
				{
					if (splitted2[splitted2.Length-1].Length==0)
					{
						return false;
					}
					else
					{
						return true;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		// ┌─┐┌─┐┌┬┐┌─┐  ┬  ┬┬┌─┐┬ ┬
		// ├┤ │ │ ││├┤   └┐┌┘│├┤ │││
		// └  └─┘─┴┘└─┘   └┘ ┴└─┘└┴┘
		
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┌┬┐┬ ┬┬─┐┌─┐┌─┐
		// ├┤ │ │││││   │ ││ ││││└─┐  ╠╣ │ │├┤ ├┤  ││││ │├┬┘├┤ └─┐
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘  ╚  └─┘└─┘└─┘─┴┘└─┘┴└─└─┘└─┘
		public void SignOut()
		{
			_cachedDataManager.SetMailLogout();
		}

		public void SignIn(string eMail , string passWord)
		{	
			// Stored before the login result arrives.
			HudContext.MailAddressSignIn = eMail;
			_cachedDataManager.MailLogin(eMail , passWord);
		}

		public void SignUp(string eMail , string passWord)
		{
			Debug.Log(eMail);
			// The address is recorded in HudContext and sent only when this check passes.
			bool verify = VerifyEmailAddress(eMail);
			if (verify)
			{
				HudContext.MailAddressSignUp = eMail;
				_cachedDataManager.MailSet(eMail , passWord);
			}
			else
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Option/ MailFormatError");
			}
		}

		public void SubmitFeedback(int issueType , string issueText)
		{
			_cachedDataManager.SendReport(issueType , issueText);
		}
		
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ╔╗ ┬─┐┌─┐┌─┐┌─┐┌┬┐┌─┐┌─┐┌┬┐┌─┐
		// ├┤ │ │││││   │ ││ ││││└─┐  ╠╩╗├┬┘│ │├─┤│   │ ├┤ ├─┤ │││└─┐
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘  ╚═╝┴└─└─┘┴ ┴└─┘ ┴ └─┘┴ ┴─┴┘└─┘

		public void AlreadySignUp(string eMail)
		{
			HudContext.SignState = 1;
			HudContext.MailAddressSignUp = eMail;
		}

		public void SignUpOk()
		{
			HudContext.SignState = 1;
		}

		public void SignOutOk()
		{
			HudContext.SignState = 0;
		}
	}
}
