/*
 * Holds an authentication registration hook whose body performs no setup.
 */
using System.Web;

namespace EAD_2
{
    public static class AuthConfig
    {
        public static void RegisterAuth()
        {
        }
    }
}
