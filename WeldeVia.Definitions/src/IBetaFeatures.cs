/*
 * Checks whether a beta feature is enabled, either globally or for one client or office.
 */
using System;

namespace WeldeVia.Definitions
{
    public interface IBetaFeatures : IDisposable
    {
        bool IstFreigeschaltet(KnownBetaFeatures betaFeature);

        bool IstFreigeschaltet(KnownBetaFeatures betaFeature, uint mandantNr, bool isKanzlei);
    }
}
