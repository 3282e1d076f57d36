/*
 * Pairs a CpmPeriode value with its start date; IKalenderjahr holds lists of these.
 */
using System;
using WeldeVia.Definitions.Enums;

namespace WeldeVia.Definitions
{
    public interface ICpmPeriode
    {
        CpmPeriode Periode { get; set; }

        DateTime From { get; set; }
    }
}
