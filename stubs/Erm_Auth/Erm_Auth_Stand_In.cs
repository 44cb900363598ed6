// STAND-IN for the outside sign-in library (namespace Zaltazo.Erm.Auth), which cannot be had here.
// Skeleton: the types and members the program calls.
using System;
using System.Threading.Tasks;

namespace Zaltazo.Erm.Auth.Interfaces
{
    public interface IErmAuthService : IDisposable
    {
        Task<Zaltazo.Erm.Auth.Models.ErmTokenResult> GetErmTokenAsync();
    }
}

namespace Zaltazo.Erm.Auth.Models
{
    public class ErmUserDetails
    {
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    public class ErmTokenResult
    {
        public string AccessToken { get; set; }
        public int ExpiresIn { get; set; }
        public string TokenType { get; set; }
        public string RefreshToken { get; set; }
        public ErmUserDetails UserDetails { get; set; }
    }
}

namespace Zaltazo.Erm.Auth.Exceptions
{
    public class EntraAuthenticationException : Exception
    {
        public EntraAuthenticationException(string message, bool isUserCancellation = false, bool isNetworkError = false) : base(message)
        {
            IsUserCancellation = isUserCancellation;
            IsNetworkError = isNetworkError;
        }
        public bool IsUserCancellation { get; }
        public bool IsNetworkError { get; }
    }

    public class ErmTokenExchangeException : Exception
    {
        public ErmTokenExchangeException(string message) : base(message) { }
    }

    public class ErmAuthConfigurationException : Exception
    {
        public ErmAuthConfigurationException(string message) : base(message) { }
    }
}

namespace Zaltazo.Erm.Auth
{
    public static class ErmAuthServiceFactory
    {
        public static Interfaces.IErmAuthService Create() { throw new Exceptions.ErmAuthConfigurationException("not configured"); }
        public static Interfaces.IErmAuthService CreateFromJsonFile(string path) { throw new Exceptions.ErmAuthConfigurationException("not configured"); }
    }
}
