/*
 * Logs the device into Parse with credentials derived from the device's unique identifier, creates
 * the account when login fails, and raises LoginOk once logged in. LoginOrSignup starts a
 * coroutine that polls _loginSucceed every frame, then either accepts a cached current user or
 * calls TryToLogin. A failed login leads to TryToSignUp, whose completion sets _justSignUp and
 * retries the login. A login that follows a sign-up also calls the cloud function
 * setupInitialCreation. Parse continuations are routed through Loom.DispatchToMainThread before
 * Unity calls are made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using NordeLin.Common;

using Parse;
using ParseUser = Parse.ParseUser;
using Task = System.Threading.Tasks.Task;

namespace NordeLin
{
    public class LoginManager : MonoBehaviour
    {
        private Boolean _loginSucceed;
        private Boolean _justSignUp;

        public event EventHandler LoginOk;
        
        void Start()
        {
        }

        public void LoginOrSignup()
        {
            // The coroutine starts before the branch. A cached user is therefore reported on the
            // next frame, and a network login is reported once its callback sets the flag.
            StartCoroutine(WaitTillLoginSucceed());

            if (ParseUser.CurrentUser != null)
            {
                Debug.Log("Current User is cached, can use directly");
                _loginSucceed = true;
            }
            else
            {
                Debug.Log("Current User is not cached, try to login");
                TryToLogin();
            }
        }

        /// <summary>
        /// Polls once per frame; if login never succeeds, the coroutine keeps running and LoginOk
        /// is not raised.
        /// </summary>
        private IEnumerator WaitTillLoginSucceed()
        {
            while (!_loginSucceed)
            {
                yield return null;
            }

            if (LoginOk != null)
            {
                LoginOk(this, EventArgs.Empty);
            }
        }

        private void TryToSignUp()
        {
            // The username is the device identifier and the password is that identifier reversed,
            // the same pair TryToLogin uses; for example, an identifier "abc123" gives the
            // password "321cba".
            String deviceId = SystemInfo.deviceUniqueIdentifier;
            const String chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            var random = new System.Random();
            String uniquePart = new String(Enumerable.Repeat(chars, 8).Select(s => s[random.Next(s.Length)]).ToArray());
            String reversedDeviceId = new String(deviceId.Reverse().ToArray());
            String uniquePassword = deviceId + "-" + uniquePart;

            var user = new ParseUser()
            {
                Username = deviceId,
                Password = reversedDeviceId
            };

            Task signUpTask = user.SignUpAsync();
            // The continuation runs on success and failure alike: it sets _justSignUp and retries
            // the login on the main thread, where another failure leads back to sign-up.
            signUpTask.ContinueWith(t =>
                {
                    _justSignUp = true;
                    Loom.DispatchToMainThread(() =>
                    {
                        Debug.Log("Sign up done, try to login again");
                        TryToLogin();
                    });
                }
            );
        }

        private void TryToLogin()
        {
            String deviceId = SystemInfo.deviceUniqueIdentifier;
            String reversedDeviceId = new String(deviceId.Reverse().ToArray());

            ParseUser.LogInAsync(deviceId, reversedDeviceId).ContinueWith(t =>      // need to create user and login by this way for mobile games
                {
                    Loom.DispatchToMainThread(() =>
                    {
                        // A faulted or cancelled login is treated as a missing account.
                        if (t.IsFaulted || t.IsCanceled)
                        {
                            Debug.Log("Can not login, might need to sign up");

                            TryToSignUp();
                        }
                        else
                        {
                            // just register
                            if (_justSignUp)
                            {
                                // Runs only after a sign-up in this session. The login is marked
                                // successful without waiting for this call, and its outcome is
                                // only logged when it fails.
                                ParseCloud.CallFunctionAsync<String>("setupInitialCreation", new Dictionary<string, object>()).ContinueWith(s =>
                                    {
                                        if (s.IsFaulted || s.IsCanceled)
                                        {
                                            Debug.Log("Initial setup failed: " + s.Exception);
                                            return;
                                        }
                                        String result = s.Result;
                                    }
                                );
                            }
                            Debug.Log("Login is ok.");
                            _loginSucceed = true;
                        }
                    }
                    );
                }
            );
        }
    }
}
