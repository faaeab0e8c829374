/*
 * Implements ICoteaAuthInterface without a real sign-in. Login at once raises OnSignIn with a
 * fixed user built by R33CoteaUser.Deserialize, and the constructor, Logout and OnResult do
 * nothing. With no handler attached, Login has no effect.
 */
using System;
using TORTEZO.Framework.Base.Cotea;

namespace com.eltalin.cotea
{
    public class CoteaAuthInterfaceEmpty : ICoteaAuthInterface
    {
        public CoteaAuthInterfaceEmpty(System.Object act)
        {

        }

        public void Login()
        {
            OnSignIn?.Invoke(
                TORTEZO.Framework.Base.Cotea.R33CoteaUser.Deserialize(
                    "SAMPLE_USER_ID#Sample User#https://images.example/avatar.png#sample.user@example.com"));
        }

        public void Logout()
        {
        }

        public void OnResult(System.Object act)
        {
        }

        public event ICoteaAuthInterface.OnR33SignInHandler OnSignIn;
    }
}
