/*
 * Login and logout contract with a sign-in event carrying an R33CoteaUser and an untyped result
 * callback.
 */
namespace com.eltalin.cotea
{
    using TORTEZO.Framework.Base.Cotea;

    public interface ICoteaAuthInterface
    {
        void Login();

        void Logout();

        event OnR33SignInHandler OnSignIn;

        void OnResult(object p0);

        public delegate void OnR33SignInHandler(R33CoteaUser p0);
    }
}
