/*
 * Binding context of the options panel, created by OptionViewModel and bound to its view.
 * OptionModel writes the mail addresses when sign-in or sign-up is requested or reported. SignOut
 * forwards the button action to the model.
 */
using NordeLin;
using EZData;

namespace NordeLin
{
	/// <summary>
	/// Binding context of the options panel; SignState is set to 1 once sign-up or sign-in is done and to 0 after sign-out.
	/// </summary>
	public class OptionHudContext : Context
	{
		
		// ╔═╗┬─┐┬┬  ┬┌─┐┌┬┐┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ╠═╝├┬┘│└┐┌┘├─┤ │ ├┤   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// ╩  ┴└─┴ └┘ ┴ ┴ ┴ └─┘  ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		readonly Property<int> _privateSignStateProperty = new Property<int>();
		/// <summary>
		/// Set when a sign-up address passes the format check, before the request is sent, and
		/// again by AlreadySignUp.
		/// </summary>
		readonly Property<string> _privateMailAddressSignUpProperty = new Property<string>();
		/// <summary>
		/// Set on every sign-in attempt before the result is known, so it can hold an address whose
		/// login did not succeed.
		/// </summary>
		readonly Property<string> _privateMailAddressSignInProperty = new Property<string>();
		
		public OptionHudContext(OptionModel model)
		{
			Model = model;
		}
		
		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// │─┼┐│ │┌─┘├┴┐└─┐ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘└└─┘└─┘└─┘└─┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public Property<int> SignStateProperty { get { return _privateSignStateProperty ; } }
		public int SignState { get { return SignStateProperty.GetValue() ; }set { SignStateProperty.SetValue(value); } }
		public Property<string> MailAddressSignUpProperty { get { return _privateMailAddressSignUpProperty ; } }
		public string MailAddressSignUp { get { return MailAddressSignUpProperty.GetValue() ; }set { MailAddressSignUpProperty.SetValue(value); } }
		public Property<string> MailAddressSignInProperty { get { return _privateMailAddressSignInProperty ; } }
		public string MailAddressSignIn { get { return MailAddressSignInProperty.GetValue() ; }set { MailAddressSignInProperty.SetValue(value); } }
		public OptionModel Model { get; set; }
		
		// ┌─┐┌┐┌┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ├┤ │││ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘┘└┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘

		// ╔═╗┬ ┬┌┐ ╦  ┬┌─┐   ╔╦╗┌─┐┌┬┐┬ ┬┌─┐┌┬┐┌─┐
		// ╠═╝│ │├┴┐║  ││     ║║║├┤  │ ├─┤│ │ │││└─┐
		// ╩  └─┘└─┘╩  ┴└─┘   ╩ ╩└─┘ ┴ ┴ ┴└─┘─┴┘└─┘
		public void SignOut()
		{
			// SignState is not changed here. It drops to 0 only when OptionModel.SignOutOk is
			// called.
			Model.SignOut();
		}
		
		
	}
}
