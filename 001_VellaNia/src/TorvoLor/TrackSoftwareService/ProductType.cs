/*
 * Product codes run from 1 to 14 without gaps; 0, the default of an unset field, matches no
 * member, so casting it gives an unnamed value.
 */
namespace TorvoLor.TrackSoftwareService
{
    using System;

    public enum ProductType
    {
        SecurePlusRMS = 1,
        VIPayRMS = 2,
        HeartlandPayRMS = 3,
        WorldPayRMS = 4,
        CanadianVIPayRMS = 5,
        TorvoLorRMS = 6,

        SecurePlusRMH = 7,
        VIPayRMH = 8,
        HeartlandPayRMH = 9,
        WorldPayRMH = 10,
        CanadianVIPayRMH = 11,
        TallaVel = 12,

        FirstDataRMS = 13,
        FirstDataRMH = 14
    }
}
