/*
 * Displays one IBescheid and returns an int result.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IBescheidHandler : System.IDisposable
    {
        int Show(IBescheid bescheid);
    }
}
