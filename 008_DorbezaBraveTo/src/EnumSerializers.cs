// Leaf serializers of the enum types that the generated builders parse and the query classes
// format (registered in BraveToApiServiceCollectionExtensions.2.cs). The wire names follow the
// generator's naming of the enum members: ISO codes upper case, words lower camel case, and members
// the generator wrote with inner capitals in snake case.
using System.CodeDom.Compiler;

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ApplicationAssetTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ApplicationAssetType>
    {
        public string TypeName => "ApplicationAssetType";

        public global::Dorbeza.BraveTo.ApplicationAssetType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "app" => global::Dorbeza.BraveTo.ApplicationAssetType.App,
                "deb" => global::Dorbeza.BraveTo.ApplicationAssetType.Deb,
                "dmg" => global::Dorbeza.BraveTo.ApplicationAssetType.Dmg,
                "exe" => global::Dorbeza.BraveTo.ApplicationAssetType.Exe,
                "msi" => global::Dorbeza.BraveTo.ApplicationAssetType.Msi,
                "msix" => global::Dorbeza.BraveTo.ApplicationAssetType.Msix,
                "pkg" => global::Dorbeza.BraveTo.ApplicationAssetType.Pkg,
                "rpm" => global::Dorbeza.BraveTo.ApplicationAssetType.Rpm,
                "zip" => global::Dorbeza.BraveTo.ApplicationAssetType.Zip,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ApplicationAssetType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ApplicationAssetType.App => "app",
                global::Dorbeza.BraveTo.ApplicationAssetType.Deb => "deb",
                global::Dorbeza.BraveTo.ApplicationAssetType.Dmg => "dmg",
                global::Dorbeza.BraveTo.ApplicationAssetType.Exe => "exe",
                global::Dorbeza.BraveTo.ApplicationAssetType.Msi => "msi",
                global::Dorbeza.BraveTo.ApplicationAssetType.Msix => "msix",
                global::Dorbeza.BraveTo.ApplicationAssetType.Pkg => "pkg",
                global::Dorbeza.BraveTo.ApplicationAssetType.Rpm => "rpm",
                global::Dorbeza.BraveTo.ApplicationAssetType.Zip => "zip",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ApplicationAssetType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class BillingCycleSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.BillingCycle>
    {
        public string TypeName => "BillingCycle";

        public global::Dorbeza.BraveTo.BillingCycle Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "annual" => global::Dorbeza.BraveTo.BillingCycle.Annual,
                "monthly" => global::Dorbeza.BraveTo.BillingCycle.Monthly,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum BillingCycle")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.BillingCycle.Annual => "annual",
                global::Dorbeza.BraveTo.BillingCycle.Monthly => "monthly",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum BillingCycle value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CheckoutResultStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CheckoutResultStatus>
    {
        public string TypeName => "CheckoutResultStatus";

        public global::Dorbeza.BraveTo.CheckoutResultStatus Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "success" => global::Dorbeza.BraveTo.CheckoutResultStatus.Success,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CheckoutResultStatus")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.CheckoutResultStatus.Success => "success",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CheckoutResultStatus value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CountryCodeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CountryCode>
    {
        public string TypeName => "CountryCode";

        public global::Dorbeza.BraveTo.CountryCode Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "AD" => global::Dorbeza.BraveTo.CountryCode.Ad,
                "AE" => global::Dorbeza.BraveTo.CountryCode.Ae,
                "AF" => global::Dorbeza.BraveTo.CountryCode.Af,
                "AG" => global::Dorbeza.BraveTo.CountryCode.Ag,
                "AI" => global::Dorbeza.BraveTo.CountryCode.Ai,
                "AL" => global::Dorbeza.BraveTo.CountryCode.Al,
                "AM" => global::Dorbeza.BraveTo.CountryCode.Am,
                "AO" => global::Dorbeza.BraveTo.CountryCode.Ao,
                "AQ" => global::Dorbeza.BraveTo.CountryCode.Aq,
                "AR" => global::Dorbeza.BraveTo.CountryCode.Ar,
                "AS" => global::Dorbeza.BraveTo.CountryCode.As,
                "AT" => global::Dorbeza.BraveTo.CountryCode.At,
                "AU" => global::Dorbeza.BraveTo.CountryCode.Au,
                "AW" => global::Dorbeza.BraveTo.CountryCode.Aw,
                "AX" => global::Dorbeza.BraveTo.CountryCode.Ax,
                "AZ" => global::Dorbeza.BraveTo.CountryCode.Az,
                "BA" => global::Dorbeza.BraveTo.CountryCode.Ba,
                "BB" => global::Dorbeza.BraveTo.CountryCode.Bb,
                "BD" => global::Dorbeza.BraveTo.CountryCode.Bd,
                "BE" => global::Dorbeza.BraveTo.CountryCode.Be,
                "BF" => global::Dorbeza.BraveTo.CountryCode.Bf,
                "BG" => global::Dorbeza.BraveTo.CountryCode.Bg,
                "BH" => global::Dorbeza.BraveTo.CountryCode.Bh,
                "BI" => global::Dorbeza.BraveTo.CountryCode.Bi,
                "BJ" => global::Dorbeza.BraveTo.CountryCode.Bj,
                "BL" => global::Dorbeza.BraveTo.CountryCode.Bl,
                "BM" => global::Dorbeza.BraveTo.CountryCode.Bm,
                "BN" => global::Dorbeza.BraveTo.CountryCode.Bn,
                "BO" => global::Dorbeza.BraveTo.CountryCode.Bo,
                "BQ" => global::Dorbeza.BraveTo.CountryCode.Bq,
                "BR" => global::Dorbeza.BraveTo.CountryCode.Br,
                "BS" => global::Dorbeza.BraveTo.CountryCode.Bs,
                "BT" => global::Dorbeza.BraveTo.CountryCode.Bt,
                "BV" => global::Dorbeza.BraveTo.CountryCode.Bv,
                "BW" => global::Dorbeza.BraveTo.CountryCode.Bw,
                "BY" => global::Dorbeza.BraveTo.CountryCode.By,
                "BZ" => global::Dorbeza.BraveTo.CountryCode.Bz,
                "CA" => global::Dorbeza.BraveTo.CountryCode.Ca,
                "CC" => global::Dorbeza.BraveTo.CountryCode.Cc,
                "CD" => global::Dorbeza.BraveTo.CountryCode.Cd,
                "CF" => global::Dorbeza.BraveTo.CountryCode.Cf,
                "CG" => global::Dorbeza.BraveTo.CountryCode.Cg,
                "CH" => global::Dorbeza.BraveTo.CountryCode.Ch,
                "CI" => global::Dorbeza.BraveTo.CountryCode.Ci,
                "CK" => global::Dorbeza.BraveTo.CountryCode.Ck,
                "CL" => global::Dorbeza.BraveTo.CountryCode.Cl,
                "CM" => global::Dorbeza.BraveTo.CountryCode.Cm,
                "CN" => global::Dorbeza.BraveTo.CountryCode.Cn,
                "CO" => global::Dorbeza.BraveTo.CountryCode.Co,
                "CR" => global::Dorbeza.BraveTo.CountryCode.Cr,
                "CU" => global::Dorbeza.BraveTo.CountryCode.Cu,
                "CV" => global::Dorbeza.BraveTo.CountryCode.Cv,
                "CW" => global::Dorbeza.BraveTo.CountryCode.Cw,
                "CX" => global::Dorbeza.BraveTo.CountryCode.Cx,
                "CY" => global::Dorbeza.BraveTo.CountryCode.Cy,
                "CZ" => global::Dorbeza.BraveTo.CountryCode.Cz,
                "DE" => global::Dorbeza.BraveTo.CountryCode.De,
                "DJ" => global::Dorbeza.BraveTo.CountryCode.Dj,
                "DK" => global::Dorbeza.BraveTo.CountryCode.Dk,
                "DM" => global::Dorbeza.BraveTo.CountryCode.Dm,
                "DO" => global::Dorbeza.BraveTo.CountryCode.Do,
                "DZ" => global::Dorbeza.BraveTo.CountryCode.Dz,
                "EC" => global::Dorbeza.BraveTo.CountryCode.Ec,
                "EE" => global::Dorbeza.BraveTo.CountryCode.Ee,
                "EG" => global::Dorbeza.BraveTo.CountryCode.Eg,
                "EH" => global::Dorbeza.BraveTo.CountryCode.Eh,
                "ER" => global::Dorbeza.BraveTo.CountryCode.Er,
                "ES" => global::Dorbeza.BraveTo.CountryCode.Es,
                "ET" => global::Dorbeza.BraveTo.CountryCode.Et,
                "FI" => global::Dorbeza.BraveTo.CountryCode.Fi,
                "FJ" => global::Dorbeza.BraveTo.CountryCode.Fj,
                "FK" => global::Dorbeza.BraveTo.CountryCode.Fk,
                "FM" => global::Dorbeza.BraveTo.CountryCode.Fm,
                "FO" => global::Dorbeza.BraveTo.CountryCode.Fo,
                "FR" => global::Dorbeza.BraveTo.CountryCode.Fr,
                "GA" => global::Dorbeza.BraveTo.CountryCode.Ga,
                "GB" => global::Dorbeza.BraveTo.CountryCode.Gb,
                "GD" => global::Dorbeza.BraveTo.CountryCode.Gd,
                "GE" => global::Dorbeza.BraveTo.CountryCode.Ge,
                "GF" => global::Dorbeza.BraveTo.CountryCode.Gf,
                "GG" => global::Dorbeza.BraveTo.CountryCode.Gg,
                "GH" => global::Dorbeza.BraveTo.CountryCode.Gh,
                "GI" => global::Dorbeza.BraveTo.CountryCode.Gi,
                "GL" => global::Dorbeza.BraveTo.CountryCode.Gl,
                "GM" => global::Dorbeza.BraveTo.CountryCode.Gm,
                "GN" => global::Dorbeza.BraveTo.CountryCode.Gn,
                "GP" => global::Dorbeza.BraveTo.CountryCode.Gp,
                "GQ" => global::Dorbeza.BraveTo.CountryCode.Gq,
                "GR" => global::Dorbeza.BraveTo.CountryCode.Gr,
                "GS" => global::Dorbeza.BraveTo.CountryCode.Gs,
                "GT" => global::Dorbeza.BraveTo.CountryCode.Gt,
                "GU" => global::Dorbeza.BraveTo.CountryCode.Gu,
                "GW" => global::Dorbeza.BraveTo.CountryCode.Gw,
                "GY" => global::Dorbeza.BraveTo.CountryCode.Gy,
                "HK" => global::Dorbeza.BraveTo.CountryCode.Hk,
                "HM" => global::Dorbeza.BraveTo.CountryCode.Hm,
                "HN" => global::Dorbeza.BraveTo.CountryCode.Hn,
                "HR" => global::Dorbeza.BraveTo.CountryCode.Hr,
                "HT" => global::Dorbeza.BraveTo.CountryCode.Ht,
                "HU" => global::Dorbeza.BraveTo.CountryCode.Hu,
                "ID" => global::Dorbeza.BraveTo.CountryCode.Id,
                "IE" => global::Dorbeza.BraveTo.CountryCode.Ie,
                "IL" => global::Dorbeza.BraveTo.CountryCode.Il,
                "IM" => global::Dorbeza.BraveTo.CountryCode.Im,
                "IN" => global::Dorbeza.BraveTo.CountryCode.In,
                "IO" => global::Dorbeza.BraveTo.CountryCode.Io,
                "IQ" => global::Dorbeza.BraveTo.CountryCode.Iq,
                "IR" => global::Dorbeza.BraveTo.CountryCode.Ir,
                "IS" => global::Dorbeza.BraveTo.CountryCode.Is,
                "IT" => global::Dorbeza.BraveTo.CountryCode.It,
                "JE" => global::Dorbeza.BraveTo.CountryCode.Je,
                "JM" => global::Dorbeza.BraveTo.CountryCode.Jm,
                "JO" => global::Dorbeza.BraveTo.CountryCode.Jo,
                "JP" => global::Dorbeza.BraveTo.CountryCode.Jp,
                "KE" => global::Dorbeza.BraveTo.CountryCode.Ke,
                "KG" => global::Dorbeza.BraveTo.CountryCode.Kg,
                "KH" => global::Dorbeza.BraveTo.CountryCode.Kh,
                "KI" => global::Dorbeza.BraveTo.CountryCode.Ki,
                "KM" => global::Dorbeza.BraveTo.CountryCode.Km,
                "KN" => global::Dorbeza.BraveTo.CountryCode.Kn,
                "KP" => global::Dorbeza.BraveTo.CountryCode.Kp,
                "KR" => global::Dorbeza.BraveTo.CountryCode.Kr,
                "KW" => global::Dorbeza.BraveTo.CountryCode.Kw,
                "KY" => global::Dorbeza.BraveTo.CountryCode.Ky,
                "KZ" => global::Dorbeza.BraveTo.CountryCode.Kz,
                "LA" => global::Dorbeza.BraveTo.CountryCode.La,
                "LB" => global::Dorbeza.BraveTo.CountryCode.Lb,
                "LC" => global::Dorbeza.BraveTo.CountryCode.Lc,
                "LI" => global::Dorbeza.BraveTo.CountryCode.Li,
                "LK" => global::Dorbeza.BraveTo.CountryCode.Lk,
                "LR" => global::Dorbeza.BraveTo.CountryCode.Lr,
                "LS" => global::Dorbeza.BraveTo.CountryCode.Ls,
                "LT" => global::Dorbeza.BraveTo.CountryCode.Lt,
                "LU" => global::Dorbeza.BraveTo.CountryCode.Lu,
                "LV" => global::Dorbeza.BraveTo.CountryCode.Lv,
                "LY" => global::Dorbeza.BraveTo.CountryCode.Ly,
                "MA" => global::Dorbeza.BraveTo.CountryCode.Ma,
                "MC" => global::Dorbeza.BraveTo.CountryCode.Mc,
                "MD" => global::Dorbeza.BraveTo.CountryCode.Md,
                "ME" => global::Dorbeza.BraveTo.CountryCode.Me,
                "MF" => global::Dorbeza.BraveTo.CountryCode.Mf,
                "MG" => global::Dorbeza.BraveTo.CountryCode.Mg,
                "MH" => global::Dorbeza.BraveTo.CountryCode.Mh,
                "MK" => global::Dorbeza.BraveTo.CountryCode.Mk,
                "ML" => global::Dorbeza.BraveTo.CountryCode.Ml,
                "MM" => global::Dorbeza.BraveTo.CountryCode.Mm,
                "MN" => global::Dorbeza.BraveTo.CountryCode.Mn,
                "MO" => global::Dorbeza.BraveTo.CountryCode.Mo,
                "MP" => global::Dorbeza.BraveTo.CountryCode.Mp,
                "MQ" => global::Dorbeza.BraveTo.CountryCode.Mq,
                "MR" => global::Dorbeza.BraveTo.CountryCode.Mr,
                "MS" => global::Dorbeza.BraveTo.CountryCode.Ms,
                "MT" => global::Dorbeza.BraveTo.CountryCode.Mt,
                "MU" => global::Dorbeza.BraveTo.CountryCode.Mu,
                "MV" => global::Dorbeza.BraveTo.CountryCode.Mv,
                "MW" => global::Dorbeza.BraveTo.CountryCode.Mw,
                "MX" => global::Dorbeza.BraveTo.CountryCode.Mx,
                "MY" => global::Dorbeza.BraveTo.CountryCode.My,
                "MZ" => global::Dorbeza.BraveTo.CountryCode.Mz,
                "NA" => global::Dorbeza.BraveTo.CountryCode.Na,
                "NC" => global::Dorbeza.BraveTo.CountryCode.Nc,
                "NE" => global::Dorbeza.BraveTo.CountryCode.Ne,
                "NF" => global::Dorbeza.BraveTo.CountryCode.Nf,
                "NG" => global::Dorbeza.BraveTo.CountryCode.Ng,
                "NI" => global::Dorbeza.BraveTo.CountryCode.Ni,
                "NL" => global::Dorbeza.BraveTo.CountryCode.Nl,
                "NO" => global::Dorbeza.BraveTo.CountryCode.No,
                "NP" => global::Dorbeza.BraveTo.CountryCode.Np,
                "NR" => global::Dorbeza.BraveTo.CountryCode.Nr,
                "NU" => global::Dorbeza.BraveTo.CountryCode.Nu,
                "NZ" => global::Dorbeza.BraveTo.CountryCode.Nz,
                "OM" => global::Dorbeza.BraveTo.CountryCode.Om,
                "PA" => global::Dorbeza.BraveTo.CountryCode.Pa,
                "PE" => global::Dorbeza.BraveTo.CountryCode.Pe,
                "PF" => global::Dorbeza.BraveTo.CountryCode.Pf,
                "PG" => global::Dorbeza.BraveTo.CountryCode.Pg,
                "PH" => global::Dorbeza.BraveTo.CountryCode.Ph,
                "PK" => global::Dorbeza.BraveTo.CountryCode.Pk,
                "PL" => global::Dorbeza.BraveTo.CountryCode.Pl,
                "PM" => global::Dorbeza.BraveTo.CountryCode.Pm,
                "PN" => global::Dorbeza.BraveTo.CountryCode.Pn,
                "PR" => global::Dorbeza.BraveTo.CountryCode.Pr,
                "PS" => global::Dorbeza.BraveTo.CountryCode.Ps,
                "PT" => global::Dorbeza.BraveTo.CountryCode.Pt,
                "PW" => global::Dorbeza.BraveTo.CountryCode.Pw,
                "PY" => global::Dorbeza.BraveTo.CountryCode.Py,
                "QA" => global::Dorbeza.BraveTo.CountryCode.Qa,
                "RE" => global::Dorbeza.BraveTo.CountryCode.Re,
                "RO" => global::Dorbeza.BraveTo.CountryCode.Ro,
                "RS" => global::Dorbeza.BraveTo.CountryCode.Rs,
                "RU" => global::Dorbeza.BraveTo.CountryCode.Ru,
                "RW" => global::Dorbeza.BraveTo.CountryCode.Rw,
                "SA" => global::Dorbeza.BraveTo.CountryCode.Sa,
                "SB" => global::Dorbeza.BraveTo.CountryCode.Sb,
                "SC" => global::Dorbeza.BraveTo.CountryCode.Sc,
                "SD" => global::Dorbeza.BraveTo.CountryCode.Sd,
                "SE" => global::Dorbeza.BraveTo.CountryCode.Se,
                "SG" => global::Dorbeza.BraveTo.CountryCode.Sg,
                "SH" => global::Dorbeza.BraveTo.CountryCode.Sh,
                "SI" => global::Dorbeza.BraveTo.CountryCode.Si,
                "SJ" => global::Dorbeza.BraveTo.CountryCode.Sj,
                "SK" => global::Dorbeza.BraveTo.CountryCode.Sk,
                "SL" => global::Dorbeza.BraveTo.CountryCode.Sl,
                "SM" => global::Dorbeza.BraveTo.CountryCode.Sm,
                "SN" => global::Dorbeza.BraveTo.CountryCode.Sn,
                "SO" => global::Dorbeza.BraveTo.CountryCode.So,
                "SR" => global::Dorbeza.BraveTo.CountryCode.Sr,
                "SS" => global::Dorbeza.BraveTo.CountryCode.Ss,
                "ST" => global::Dorbeza.BraveTo.CountryCode.St,
                "SV" => global::Dorbeza.BraveTo.CountryCode.Sv,
                "SX" => global::Dorbeza.BraveTo.CountryCode.Sx,
                "SY" => global::Dorbeza.BraveTo.CountryCode.Sy,
                "SZ" => global::Dorbeza.BraveTo.CountryCode.Sz,
                "TC" => global::Dorbeza.BraveTo.CountryCode.Tc,
                "TD" => global::Dorbeza.BraveTo.CountryCode.Td,
                "TF" => global::Dorbeza.BraveTo.CountryCode.Tf,
                "TG" => global::Dorbeza.BraveTo.CountryCode.Tg,
                "TH" => global::Dorbeza.BraveTo.CountryCode.Th,
                "TJ" => global::Dorbeza.BraveTo.CountryCode.Tj,
                "TK" => global::Dorbeza.BraveTo.CountryCode.Tk,
                "TL" => global::Dorbeza.BraveTo.CountryCode.Tl,
                "TM" => global::Dorbeza.BraveTo.CountryCode.Tm,
                "TN" => global::Dorbeza.BraveTo.CountryCode.Tn,
                "TO" => global::Dorbeza.BraveTo.CountryCode.To,
                "TR" => global::Dorbeza.BraveTo.CountryCode.Tr,
                "TT" => global::Dorbeza.BraveTo.CountryCode.Tt,
                "TV" => global::Dorbeza.BraveTo.CountryCode.Tv,
                "TW" => global::Dorbeza.BraveTo.CountryCode.Tw,
                "TZ" => global::Dorbeza.BraveTo.CountryCode.Tz,
                "UA" => global::Dorbeza.BraveTo.CountryCode.Ua,
                "UG" => global::Dorbeza.BraveTo.CountryCode.Ug,
                "UM" => global::Dorbeza.BraveTo.CountryCode.Um,
                "US" => global::Dorbeza.BraveTo.CountryCode.Us,
                "UY" => global::Dorbeza.BraveTo.CountryCode.Uy,
                "UZ" => global::Dorbeza.BraveTo.CountryCode.Uz,
                "VA" => global::Dorbeza.BraveTo.CountryCode.Va,
                "VC" => global::Dorbeza.BraveTo.CountryCode.Vc,
                "VE" => global::Dorbeza.BraveTo.CountryCode.Ve,
                "VG" => global::Dorbeza.BraveTo.CountryCode.Vg,
                "VI" => global::Dorbeza.BraveTo.CountryCode.Vi,
                "VN" => global::Dorbeza.BraveTo.CountryCode.Vn,
                "VU" => global::Dorbeza.BraveTo.CountryCode.Vu,
                "WF" => global::Dorbeza.BraveTo.CountryCode.Wf,
                "WS" => global::Dorbeza.BraveTo.CountryCode.Ws,
                "XK" => global::Dorbeza.BraveTo.CountryCode.Xk,
                "YE" => global::Dorbeza.BraveTo.CountryCode.Ye,
                "YT" => global::Dorbeza.BraveTo.CountryCode.Yt,
                "ZA" => global::Dorbeza.BraveTo.CountryCode.Za,
                "ZM" => global::Dorbeza.BraveTo.CountryCode.Zm,
                "ZW" => global::Dorbeza.BraveTo.CountryCode.Zw,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CountryCode")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.CountryCode.Ad => "AD",
                global::Dorbeza.BraveTo.CountryCode.Ae => "AE",
                global::Dorbeza.BraveTo.CountryCode.Af => "AF",
                global::Dorbeza.BraveTo.CountryCode.Ag => "AG",
                global::Dorbeza.BraveTo.CountryCode.Ai => "AI",
                global::Dorbeza.BraveTo.CountryCode.Al => "AL",
                global::Dorbeza.BraveTo.CountryCode.Am => "AM",
                global::Dorbeza.BraveTo.CountryCode.Ao => "AO",
                global::Dorbeza.BraveTo.CountryCode.Aq => "AQ",
                global::Dorbeza.BraveTo.CountryCode.Ar => "AR",
                global::Dorbeza.BraveTo.CountryCode.As => "AS",
                global::Dorbeza.BraveTo.CountryCode.At => "AT",
                global::Dorbeza.BraveTo.CountryCode.Au => "AU",
                global::Dorbeza.BraveTo.CountryCode.Aw => "AW",
                global::Dorbeza.BraveTo.CountryCode.Ax => "AX",
                global::Dorbeza.BraveTo.CountryCode.Az => "AZ",
                global::Dorbeza.BraveTo.CountryCode.Ba => "BA",
                global::Dorbeza.BraveTo.CountryCode.Bb => "BB",
                global::Dorbeza.BraveTo.CountryCode.Bd => "BD",
                global::Dorbeza.BraveTo.CountryCode.Be => "BE",
                global::Dorbeza.BraveTo.CountryCode.Bf => "BF",
                global::Dorbeza.BraveTo.CountryCode.Bg => "BG",
                global::Dorbeza.BraveTo.CountryCode.Bh => "BH",
                global::Dorbeza.BraveTo.CountryCode.Bi => "BI",
                global::Dorbeza.BraveTo.CountryCode.Bj => "BJ",
                global::Dorbeza.BraveTo.CountryCode.Bl => "BL",
                global::Dorbeza.BraveTo.CountryCode.Bm => "BM",
                global::Dorbeza.BraveTo.CountryCode.Bn => "BN",
                global::Dorbeza.BraveTo.CountryCode.Bo => "BO",
                global::Dorbeza.BraveTo.CountryCode.Bq => "BQ",
                global::Dorbeza.BraveTo.CountryCode.Br => "BR",
                global::Dorbeza.BraveTo.CountryCode.Bs => "BS",
                global::Dorbeza.BraveTo.CountryCode.Bt => "BT",
                global::Dorbeza.BraveTo.CountryCode.Bv => "BV",
                global::Dorbeza.BraveTo.CountryCode.Bw => "BW",
                global::Dorbeza.BraveTo.CountryCode.By => "BY",
                global::Dorbeza.BraveTo.CountryCode.Bz => "BZ",
                global::Dorbeza.BraveTo.CountryCode.Ca => "CA",
                global::Dorbeza.BraveTo.CountryCode.Cc => "CC",
                global::Dorbeza.BraveTo.CountryCode.Cd => "CD",
                global::Dorbeza.BraveTo.CountryCode.Cf => "CF",
                global::Dorbeza.BraveTo.CountryCode.Cg => "CG",
                global::Dorbeza.BraveTo.CountryCode.Ch => "CH",
                global::Dorbeza.BraveTo.CountryCode.Ci => "CI",
                global::Dorbeza.BraveTo.CountryCode.Ck => "CK",
                global::Dorbeza.BraveTo.CountryCode.Cl => "CL",
                global::Dorbeza.BraveTo.CountryCode.Cm => "CM",
                global::Dorbeza.BraveTo.CountryCode.Cn => "CN",
                global::Dorbeza.BraveTo.CountryCode.Co => "CO",
                global::Dorbeza.BraveTo.CountryCode.Cr => "CR",
                global::Dorbeza.BraveTo.CountryCode.Cu => "CU",
                global::Dorbeza.BraveTo.CountryCode.Cv => "CV",
                global::Dorbeza.BraveTo.CountryCode.Cw => "CW",
                global::Dorbeza.BraveTo.CountryCode.Cx => "CX",
                global::Dorbeza.BraveTo.CountryCode.Cy => "CY",
                global::Dorbeza.BraveTo.CountryCode.Cz => "CZ",
                global::Dorbeza.BraveTo.CountryCode.De => "DE",
                global::Dorbeza.BraveTo.CountryCode.Dj => "DJ",
                global::Dorbeza.BraveTo.CountryCode.Dk => "DK",
                global::Dorbeza.BraveTo.CountryCode.Dm => "DM",
                global::Dorbeza.BraveTo.CountryCode.Do => "DO",
                global::Dorbeza.BraveTo.CountryCode.Dz => "DZ",
                global::Dorbeza.BraveTo.CountryCode.Ec => "EC",
                global::Dorbeza.BraveTo.CountryCode.Ee => "EE",
                global::Dorbeza.BraveTo.CountryCode.Eg => "EG",
                global::Dorbeza.BraveTo.CountryCode.Eh => "EH",
                global::Dorbeza.BraveTo.CountryCode.Er => "ER",
                global::Dorbeza.BraveTo.CountryCode.Es => "ES",
                global::Dorbeza.BraveTo.CountryCode.Et => "ET",
                global::Dorbeza.BraveTo.CountryCode.Fi => "FI",
                global::Dorbeza.BraveTo.CountryCode.Fj => "FJ",
                global::Dorbeza.BraveTo.CountryCode.Fk => "FK",
                global::Dorbeza.BraveTo.CountryCode.Fm => "FM",
                global::Dorbeza.BraveTo.CountryCode.Fo => "FO",
                global::Dorbeza.BraveTo.CountryCode.Fr => "FR",
                global::Dorbeza.BraveTo.CountryCode.Ga => "GA",
                global::Dorbeza.BraveTo.CountryCode.Gb => "GB",
                global::Dorbeza.BraveTo.CountryCode.Gd => "GD",
                global::Dorbeza.BraveTo.CountryCode.Ge => "GE",
                global::Dorbeza.BraveTo.CountryCode.Gf => "GF",
                global::Dorbeza.BraveTo.CountryCode.Gg => "GG",
                global::Dorbeza.BraveTo.CountryCode.Gh => "GH",
                global::Dorbeza.BraveTo.CountryCode.Gi => "GI",
                global::Dorbeza.BraveTo.CountryCode.Gl => "GL",
                global::Dorbeza.BraveTo.CountryCode.Gm => "GM",
                global::Dorbeza.BraveTo.CountryCode.Gn => "GN",
                global::Dorbeza.BraveTo.CountryCode.Gp => "GP",
                global::Dorbeza.BraveTo.CountryCode.Gq => "GQ",
                global::Dorbeza.BraveTo.CountryCode.Gr => "GR",
                global::Dorbeza.BraveTo.CountryCode.Gs => "GS",
                global::Dorbeza.BraveTo.CountryCode.Gt => "GT",
                global::Dorbeza.BraveTo.CountryCode.Gu => "GU",
                global::Dorbeza.BraveTo.CountryCode.Gw => "GW",
                global::Dorbeza.BraveTo.CountryCode.Gy => "GY",
                global::Dorbeza.BraveTo.CountryCode.Hk => "HK",
                global::Dorbeza.BraveTo.CountryCode.Hm => "HM",
                global::Dorbeza.BraveTo.CountryCode.Hn => "HN",
                global::Dorbeza.BraveTo.CountryCode.Hr => "HR",
                global::Dorbeza.BraveTo.CountryCode.Ht => "HT",
                global::Dorbeza.BraveTo.CountryCode.Hu => "HU",
                global::Dorbeza.BraveTo.CountryCode.Id => "ID",
                global::Dorbeza.BraveTo.CountryCode.Ie => "IE",
                global::Dorbeza.BraveTo.CountryCode.Il => "IL",
                global::Dorbeza.BraveTo.CountryCode.Im => "IM",
                global::Dorbeza.BraveTo.CountryCode.In => "IN",
                global::Dorbeza.BraveTo.CountryCode.Io => "IO",
                global::Dorbeza.BraveTo.CountryCode.Iq => "IQ",
                global::Dorbeza.BraveTo.CountryCode.Ir => "IR",
                global::Dorbeza.BraveTo.CountryCode.Is => "IS",
                global::Dorbeza.BraveTo.CountryCode.It => "IT",
                global::Dorbeza.BraveTo.CountryCode.Je => "JE",
                global::Dorbeza.BraveTo.CountryCode.Jm => "JM",
                global::Dorbeza.BraveTo.CountryCode.Jo => "JO",
                global::Dorbeza.BraveTo.CountryCode.Jp => "JP",
                global::Dorbeza.BraveTo.CountryCode.Ke => "KE",
                global::Dorbeza.BraveTo.CountryCode.Kg => "KG",
                global::Dorbeza.BraveTo.CountryCode.Kh => "KH",
                global::Dorbeza.BraveTo.CountryCode.Ki => "KI",
                global::Dorbeza.BraveTo.CountryCode.Km => "KM",
                global::Dorbeza.BraveTo.CountryCode.Kn => "KN",
                global::Dorbeza.BraveTo.CountryCode.Kp => "KP",
                global::Dorbeza.BraveTo.CountryCode.Kr => "KR",
                global::Dorbeza.BraveTo.CountryCode.Kw => "KW",
                global::Dorbeza.BraveTo.CountryCode.Ky => "KY",
                global::Dorbeza.BraveTo.CountryCode.Kz => "KZ",
                global::Dorbeza.BraveTo.CountryCode.La => "LA",
                global::Dorbeza.BraveTo.CountryCode.Lb => "LB",
                global::Dorbeza.BraveTo.CountryCode.Lc => "LC",
                global::Dorbeza.BraveTo.CountryCode.Li => "LI",
                global::Dorbeza.BraveTo.CountryCode.Lk => "LK",
                global::Dorbeza.BraveTo.CountryCode.Lr => "LR",
                global::Dorbeza.BraveTo.CountryCode.Ls => "LS",
                global::Dorbeza.BraveTo.CountryCode.Lt => "LT",
                global::Dorbeza.BraveTo.CountryCode.Lu => "LU",
                global::Dorbeza.BraveTo.CountryCode.Lv => "LV",
                global::Dorbeza.BraveTo.CountryCode.Ly => "LY",
                global::Dorbeza.BraveTo.CountryCode.Ma => "MA",
                global::Dorbeza.BraveTo.CountryCode.Mc => "MC",
                global::Dorbeza.BraveTo.CountryCode.Md => "MD",
                global::Dorbeza.BraveTo.CountryCode.Me => "ME",
                global::Dorbeza.BraveTo.CountryCode.Mf => "MF",
                global::Dorbeza.BraveTo.CountryCode.Mg => "MG",
                global::Dorbeza.BraveTo.CountryCode.Mh => "MH",
                global::Dorbeza.BraveTo.CountryCode.Mk => "MK",
                global::Dorbeza.BraveTo.CountryCode.Ml => "ML",
                global::Dorbeza.BraveTo.CountryCode.Mm => "MM",
                global::Dorbeza.BraveTo.CountryCode.Mn => "MN",
                global::Dorbeza.BraveTo.CountryCode.Mo => "MO",
                global::Dorbeza.BraveTo.CountryCode.Mp => "MP",
                global::Dorbeza.BraveTo.CountryCode.Mq => "MQ",
                global::Dorbeza.BraveTo.CountryCode.Mr => "MR",
                global::Dorbeza.BraveTo.CountryCode.Ms => "MS",
                global::Dorbeza.BraveTo.CountryCode.Mt => "MT",
                global::Dorbeza.BraveTo.CountryCode.Mu => "MU",
                global::Dorbeza.BraveTo.CountryCode.Mv => "MV",
                global::Dorbeza.BraveTo.CountryCode.Mw => "MW",
                global::Dorbeza.BraveTo.CountryCode.Mx => "MX",
                global::Dorbeza.BraveTo.CountryCode.My => "MY",
                global::Dorbeza.BraveTo.CountryCode.Mz => "MZ",
                global::Dorbeza.BraveTo.CountryCode.Na => "NA",
                global::Dorbeza.BraveTo.CountryCode.Nc => "NC",
                global::Dorbeza.BraveTo.CountryCode.Ne => "NE",
                global::Dorbeza.BraveTo.CountryCode.Nf => "NF",
                global::Dorbeza.BraveTo.CountryCode.Ng => "NG",
                global::Dorbeza.BraveTo.CountryCode.Ni => "NI",
                global::Dorbeza.BraveTo.CountryCode.Nl => "NL",
                global::Dorbeza.BraveTo.CountryCode.No => "NO",
                global::Dorbeza.BraveTo.CountryCode.Np => "NP",
                global::Dorbeza.BraveTo.CountryCode.Nr => "NR",
                global::Dorbeza.BraveTo.CountryCode.Nu => "NU",
                global::Dorbeza.BraveTo.CountryCode.Nz => "NZ",
                global::Dorbeza.BraveTo.CountryCode.Om => "OM",
                global::Dorbeza.BraveTo.CountryCode.Pa => "PA",
                global::Dorbeza.BraveTo.CountryCode.Pe => "PE",
                global::Dorbeza.BraveTo.CountryCode.Pf => "PF",
                global::Dorbeza.BraveTo.CountryCode.Pg => "PG",
                global::Dorbeza.BraveTo.CountryCode.Ph => "PH",
                global::Dorbeza.BraveTo.CountryCode.Pk => "PK",
                global::Dorbeza.BraveTo.CountryCode.Pl => "PL",
                global::Dorbeza.BraveTo.CountryCode.Pm => "PM",
                global::Dorbeza.BraveTo.CountryCode.Pn => "PN",
                global::Dorbeza.BraveTo.CountryCode.Pr => "PR",
                global::Dorbeza.BraveTo.CountryCode.Ps => "PS",
                global::Dorbeza.BraveTo.CountryCode.Pt => "PT",
                global::Dorbeza.BraveTo.CountryCode.Pw => "PW",
                global::Dorbeza.BraveTo.CountryCode.Py => "PY",
                global::Dorbeza.BraveTo.CountryCode.Qa => "QA",
                global::Dorbeza.BraveTo.CountryCode.Re => "RE",
                global::Dorbeza.BraveTo.CountryCode.Ro => "RO",
                global::Dorbeza.BraveTo.CountryCode.Rs => "RS",
                global::Dorbeza.BraveTo.CountryCode.Ru => "RU",
                global::Dorbeza.BraveTo.CountryCode.Rw => "RW",
                global::Dorbeza.BraveTo.CountryCode.Sa => "SA",
                global::Dorbeza.BraveTo.CountryCode.Sb => "SB",
                global::Dorbeza.BraveTo.CountryCode.Sc => "SC",
                global::Dorbeza.BraveTo.CountryCode.Sd => "SD",
                global::Dorbeza.BraveTo.CountryCode.Se => "SE",
                global::Dorbeza.BraveTo.CountryCode.Sg => "SG",
                global::Dorbeza.BraveTo.CountryCode.Sh => "SH",
                global::Dorbeza.BraveTo.CountryCode.Si => "SI",
                global::Dorbeza.BraveTo.CountryCode.Sj => "SJ",
                global::Dorbeza.BraveTo.CountryCode.Sk => "SK",
                global::Dorbeza.BraveTo.CountryCode.Sl => "SL",
                global::Dorbeza.BraveTo.CountryCode.Sm => "SM",
                global::Dorbeza.BraveTo.CountryCode.Sn => "SN",
                global::Dorbeza.BraveTo.CountryCode.So => "SO",
                global::Dorbeza.BraveTo.CountryCode.Sr => "SR",
                global::Dorbeza.BraveTo.CountryCode.Ss => "SS",
                global::Dorbeza.BraveTo.CountryCode.St => "ST",
                global::Dorbeza.BraveTo.CountryCode.Sv => "SV",
                global::Dorbeza.BraveTo.CountryCode.Sx => "SX",
                global::Dorbeza.BraveTo.CountryCode.Sy => "SY",
                global::Dorbeza.BraveTo.CountryCode.Sz => "SZ",
                global::Dorbeza.BraveTo.CountryCode.Tc => "TC",
                global::Dorbeza.BraveTo.CountryCode.Td => "TD",
                global::Dorbeza.BraveTo.CountryCode.Tf => "TF",
                global::Dorbeza.BraveTo.CountryCode.Tg => "TG",
                global::Dorbeza.BraveTo.CountryCode.Th => "TH",
                global::Dorbeza.BraveTo.CountryCode.Tj => "TJ",
                global::Dorbeza.BraveTo.CountryCode.Tk => "TK",
                global::Dorbeza.BraveTo.CountryCode.Tl => "TL",
                global::Dorbeza.BraveTo.CountryCode.Tm => "TM",
                global::Dorbeza.BraveTo.CountryCode.Tn => "TN",
                global::Dorbeza.BraveTo.CountryCode.To => "TO",
                global::Dorbeza.BraveTo.CountryCode.Tr => "TR",
                global::Dorbeza.BraveTo.CountryCode.Tt => "TT",
                global::Dorbeza.BraveTo.CountryCode.Tv => "TV",
                global::Dorbeza.BraveTo.CountryCode.Tw => "TW",
                global::Dorbeza.BraveTo.CountryCode.Tz => "TZ",
                global::Dorbeza.BraveTo.CountryCode.Ua => "UA",
                global::Dorbeza.BraveTo.CountryCode.Ug => "UG",
                global::Dorbeza.BraveTo.CountryCode.Um => "UM",
                global::Dorbeza.BraveTo.CountryCode.Us => "US",
                global::Dorbeza.BraveTo.CountryCode.Uy => "UY",
                global::Dorbeza.BraveTo.CountryCode.Uz => "UZ",
                global::Dorbeza.BraveTo.CountryCode.Va => "VA",
                global::Dorbeza.BraveTo.CountryCode.Vc => "VC",
                global::Dorbeza.BraveTo.CountryCode.Ve => "VE",
                global::Dorbeza.BraveTo.CountryCode.Vg => "VG",
                global::Dorbeza.BraveTo.CountryCode.Vi => "VI",
                global::Dorbeza.BraveTo.CountryCode.Vn => "VN",
                global::Dorbeza.BraveTo.CountryCode.Vu => "VU",
                global::Dorbeza.BraveTo.CountryCode.Wf => "WF",
                global::Dorbeza.BraveTo.CountryCode.Ws => "WS",
                global::Dorbeza.BraveTo.CountryCode.Xk => "XK",
                global::Dorbeza.BraveTo.CountryCode.Ye => "YE",
                global::Dorbeza.BraveTo.CountryCode.Yt => "YT",
                global::Dorbeza.BraveTo.CountryCode.Za => "ZA",
                global::Dorbeza.BraveTo.CountryCode.Zm => "ZM",
                global::Dorbeza.BraveTo.CountryCode.Zw => "ZW",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CountryCode value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CurrencyCodeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CurrencyCode>
    {
        public string TypeName => "CurrencyCode";

        public global::Dorbeza.BraveTo.CurrencyCode Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "AED" => global::Dorbeza.BraveTo.CurrencyCode.Aed,
                "AUD" => global::Dorbeza.BraveTo.CurrencyCode.Aud,
                "BGN" => global::Dorbeza.BraveTo.CurrencyCode.Bgn,
                "BRL" => global::Dorbeza.BraveTo.CurrencyCode.Brl,
                "CAD" => global::Dorbeza.BraveTo.CurrencyCode.Cad,
                "CHF" => global::Dorbeza.BraveTo.CurrencyCode.Chf,
                "CLP" => global::Dorbeza.BraveTo.CurrencyCode.Clp,
                "CNY" => global::Dorbeza.BraveTo.CurrencyCode.Cny,
                "COP" => global::Dorbeza.BraveTo.CurrencyCode.Cop,
                "CZK" => global::Dorbeza.BraveTo.CurrencyCode.Czk,
                "DKK" => global::Dorbeza.BraveTo.CurrencyCode.Dkk,
                "EGP" => global::Dorbeza.BraveTo.CurrencyCode.Egp,
                "EUR" => global::Dorbeza.BraveTo.CurrencyCode.Eur,
                "GBP" => global::Dorbeza.BraveTo.CurrencyCode.Gbp,
                "HKD" => global::Dorbeza.BraveTo.CurrencyCode.Hkd,
                "HUF" => global::Dorbeza.BraveTo.CurrencyCode.Huf,
                "IDR" => global::Dorbeza.BraveTo.CurrencyCode.Idr,
                "ILS" => global::Dorbeza.BraveTo.CurrencyCode.Ils,
                "INR" => global::Dorbeza.BraveTo.CurrencyCode.Inr,
                "JPY" => global::Dorbeza.BraveTo.CurrencyCode.Jpy,
                "KRW" => global::Dorbeza.BraveTo.CurrencyCode.Krw,
                "KZT" => global::Dorbeza.BraveTo.CurrencyCode.Kzt,
                "MXN" => global::Dorbeza.BraveTo.CurrencyCode.Mxn,
                "MYR" => global::Dorbeza.BraveTo.CurrencyCode.Myr,
                "NGN" => global::Dorbeza.BraveTo.CurrencyCode.Ngn,
                "NOK" => global::Dorbeza.BraveTo.CurrencyCode.Nok,
                "NZD" => global::Dorbeza.BraveTo.CurrencyCode.Nzd,
                "PEN" => global::Dorbeza.BraveTo.CurrencyCode.Pen,
                "PHP" => global::Dorbeza.BraveTo.CurrencyCode.Php,
                "PKR" => global::Dorbeza.BraveTo.CurrencyCode.Pkr,
                "PLN" => global::Dorbeza.BraveTo.CurrencyCode.Pln,
                "QAR" => global::Dorbeza.BraveTo.CurrencyCode.Qar,
                "RON" => global::Dorbeza.BraveTo.CurrencyCode.Ron,
                "RUB" => global::Dorbeza.BraveTo.CurrencyCode.Rub,
                "SAR" => global::Dorbeza.BraveTo.CurrencyCode.Sar,
                "SEK" => global::Dorbeza.BraveTo.CurrencyCode.Sek,
                "SGD" => global::Dorbeza.BraveTo.CurrencyCode.Sgd,
                "THB" => global::Dorbeza.BraveTo.CurrencyCode.Thb,
                "TRY" => global::Dorbeza.BraveTo.CurrencyCode.Try,
                "TWD" => global::Dorbeza.BraveTo.CurrencyCode.Twd,
                "TZS" => global::Dorbeza.BraveTo.CurrencyCode.Tzs,
                "USD" => global::Dorbeza.BraveTo.CurrencyCode.Usd,
                "VND" => global::Dorbeza.BraveTo.CurrencyCode.Vnd,
                "ZAR" => global::Dorbeza.BraveTo.CurrencyCode.Zar,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CurrencyCode")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.CurrencyCode.Aed => "AED",
                global::Dorbeza.BraveTo.CurrencyCode.Aud => "AUD",
                global::Dorbeza.BraveTo.CurrencyCode.Bgn => "BGN",
                global::Dorbeza.BraveTo.CurrencyCode.Brl => "BRL",
                global::Dorbeza.BraveTo.CurrencyCode.Cad => "CAD",
                global::Dorbeza.BraveTo.CurrencyCode.Chf => "CHF",
                global::Dorbeza.BraveTo.CurrencyCode.Clp => "CLP",
                global::Dorbeza.BraveTo.CurrencyCode.Cny => "CNY",
                global::Dorbeza.BraveTo.CurrencyCode.Cop => "COP",
                global::Dorbeza.BraveTo.CurrencyCode.Czk => "CZK",
                global::Dorbeza.BraveTo.CurrencyCode.Dkk => "DKK",
                global::Dorbeza.BraveTo.CurrencyCode.Egp => "EGP",
                global::Dorbeza.BraveTo.CurrencyCode.Eur => "EUR",
                global::Dorbeza.BraveTo.CurrencyCode.Gbp => "GBP",
                global::Dorbeza.BraveTo.CurrencyCode.Hkd => "HKD",
                global::Dorbeza.BraveTo.CurrencyCode.Huf => "HUF",
                global::Dorbeza.BraveTo.CurrencyCode.Idr => "IDR",
                global::Dorbeza.BraveTo.CurrencyCode.Ils => "ILS",
                global::Dorbeza.BraveTo.CurrencyCode.Inr => "INR",
                global::Dorbeza.BraveTo.CurrencyCode.Jpy => "JPY",
                global::Dorbeza.BraveTo.CurrencyCode.Krw => "KRW",
                global::Dorbeza.BraveTo.CurrencyCode.Kzt => "KZT",
                global::Dorbeza.BraveTo.CurrencyCode.Mxn => "MXN",
                global::Dorbeza.BraveTo.CurrencyCode.Myr => "MYR",
                global::Dorbeza.BraveTo.CurrencyCode.Ngn => "NGN",
                global::Dorbeza.BraveTo.CurrencyCode.Nok => "NOK",
                global::Dorbeza.BraveTo.CurrencyCode.Nzd => "NZD",
                global::Dorbeza.BraveTo.CurrencyCode.Pen => "PEN",
                global::Dorbeza.BraveTo.CurrencyCode.Php => "PHP",
                global::Dorbeza.BraveTo.CurrencyCode.Pkr => "PKR",
                global::Dorbeza.BraveTo.CurrencyCode.Pln => "PLN",
                global::Dorbeza.BraveTo.CurrencyCode.Qar => "QAR",
                global::Dorbeza.BraveTo.CurrencyCode.Ron => "RON",
                global::Dorbeza.BraveTo.CurrencyCode.Rub => "RUB",
                global::Dorbeza.BraveTo.CurrencyCode.Sar => "SAR",
                global::Dorbeza.BraveTo.CurrencyCode.Sek => "SEK",
                global::Dorbeza.BraveTo.CurrencyCode.Sgd => "SGD",
                global::Dorbeza.BraveTo.CurrencyCode.Thb => "THB",
                global::Dorbeza.BraveTo.CurrencyCode.Try => "TRY",
                global::Dorbeza.BraveTo.CurrencyCode.Twd => "TWD",
                global::Dorbeza.BraveTo.CurrencyCode.Tzs => "TZS",
                global::Dorbeza.BraveTo.CurrencyCode.Usd => "USD",
                global::Dorbeza.BraveTo.CurrencyCode.Vnd => "VND",
                global::Dorbeza.BraveTo.CurrencyCode.Zar => "ZAR",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CurrencyCode value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerLicenseStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CustomerLicenseStatus>
    {
        public string TypeName => "CustomerLicenseStatus";

        public global::Dorbeza.BraveTo.CustomerLicenseStatus Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "active" => global::Dorbeza.BraveTo.CustomerLicenseStatus.Active,
                "cancelled" => global::Dorbeza.BraveTo.CustomerLicenseStatus.Cancelled,
                "expired" => global::Dorbeza.BraveTo.CustomerLicenseStatus.Expired,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CustomerLicenseStatus")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.CustomerLicenseStatus.Active => "active",
                global::Dorbeza.BraveTo.CustomerLicenseStatus.Cancelled => "cancelled",
                global::Dorbeza.BraveTo.CustomerLicenseStatus.Expired => "expired",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CustomerLicenseStatus value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerLicenseTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.CustomerLicenseType>
    {
        public string TypeName => "CustomerLicenseType";

        public global::Dorbeza.BraveTo.CustomerLicenseType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "purchase" => global::Dorbeza.BraveTo.CustomerLicenseType.Purchase,
                "subscription" => global::Dorbeza.BraveTo.CustomerLicenseType.Subscription,
                "trial" => global::Dorbeza.BraveTo.CustomerLicenseType.Trial,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum CustomerLicenseType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.CustomerLicenseType.Purchase => "purchase",
                global::Dorbeza.BraveTo.CustomerLicenseType.Subscription => "subscription",
                global::Dorbeza.BraveTo.CustomerLicenseType.Trial => "trial",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum CustomerLicenseType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class HelpStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.HelpStatus>
    {
        public string TypeName => "HelpStatus";

        public global::Dorbeza.BraveTo.HelpStatus Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "success" => global::Dorbeza.BraveTo.HelpStatus.Success,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum HelpStatus")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.HelpStatus.Success => "success",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum HelpStatus value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class LicenseTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.LicenseType>
    {
        public string TypeName => "LicenseType";

        public global::Dorbeza.BraveTo.LicenseType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "purchase" => global::Dorbeza.BraveTo.LicenseType.Purchase,
                "subscription" => global::Dorbeza.BraveTo.LicenseType.Subscription,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum LicenseType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.LicenseType.Purchase => "purchase",
                global::Dorbeza.BraveTo.LicenseType.Subscription => "subscription",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum LicenseType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class OrderStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.OrderStatus>
    {
        public string TypeName => "OrderStatus";

        public global::Dorbeza.BraveTo.OrderStatus Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "completed" => global::Dorbeza.BraveTo.OrderStatus.Completed,
                "failed" => global::Dorbeza.BraveTo.OrderStatus.Failed,
                "pending" => global::Dorbeza.BraveTo.OrderStatus.Pending,
                "refunded" => global::Dorbeza.BraveTo.OrderStatus.Refunded,
                "trial" => global::Dorbeza.BraveTo.OrderStatus.Trial,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum OrderStatus")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.OrderStatus.Completed => "completed",
                global::Dorbeza.BraveTo.OrderStatus.Failed => "failed",
                global::Dorbeza.BraveTo.OrderStatus.Pending => "pending",
                global::Dorbeza.BraveTo.OrderStatus.Refunded => "refunded",
                global::Dorbeza.BraveTo.OrderStatus.Trial => "trial",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum OrderStatus value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PaymentMethodSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PaymentMethod>
    {
        public string TypeName => "PaymentMethod";

        public global::Dorbeza.BraveTo.PaymentMethod Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "defaultcard" => global::Dorbeza.BraveTo.PaymentMethod.Defaultcard,
                "free" => global::Dorbeza.BraveTo.PaymentMethod.Free,
                "other" => global::Dorbeza.BraveTo.PaymentMethod.Other,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum PaymentMethod")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.PaymentMethod.Defaultcard => "defaultcard",
                global::Dorbeza.BraveTo.PaymentMethod.Free => "free",
                global::Dorbeza.BraveTo.PaymentMethod.Other => "other",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum PaymentMethod value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PluginAssetTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.PluginAssetType>
    {
        public string TypeName => "PluginAssetType";

        public global::Dorbeza.BraveTo.PluginAssetType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "aax" => global::Dorbeza.BraveTo.PluginAssetType.Aax,
                "au" => global::Dorbeza.BraveTo.PluginAssetType.Au,
                "exe" => global::Dorbeza.BraveTo.PluginAssetType.Exe,
                "msi" => global::Dorbeza.BraveTo.PluginAssetType.Msi,
                "msix" => global::Dorbeza.BraveTo.PluginAssetType.Msix,
                "pkg" => global::Dorbeza.BraveTo.PluginAssetType.Pkg,
                "vst3" => global::Dorbeza.BraveTo.PluginAssetType.Vst3,
                "zip" => global::Dorbeza.BraveTo.PluginAssetType.Zip,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum PluginAssetType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.PluginAssetType.Aax => "aax",
                global::Dorbeza.BraveTo.PluginAssetType.Au => "au",
                global::Dorbeza.BraveTo.PluginAssetType.Exe => "exe",
                global::Dorbeza.BraveTo.PluginAssetType.Msi => "msi",
                global::Dorbeza.BraveTo.PluginAssetType.Msix => "msix",
                global::Dorbeza.BraveTo.PluginAssetType.Pkg => "pkg",
                global::Dorbeza.BraveTo.PluginAssetType.Vst3 => "vst3",
                global::Dorbeza.BraveTo.PluginAssetType.Zip => "zip",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum PluginAssetType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductCardStyleSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductCardStyle>
    {
        public string TypeName => "ProductCardStyle";

        public global::Dorbeza.BraveTo.ProductCardStyle Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "compact" => global::Dorbeza.BraveTo.ProductCardStyle.Compact,
                "elementpack" => global::Dorbeza.BraveTo.ProductCardStyle.Elementpack,
                "hero" => global::Dorbeza.BraveTo.ProductCardStyle.Hero,
                "large" => global::Dorbeza.BraveTo.ProductCardStyle.Large,
                "regular" => global::Dorbeza.BraveTo.ProductCardStyle.Regular,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductCardStyle")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductCardStyle.Compact => "compact",
                global::Dorbeza.BraveTo.ProductCardStyle.Elementpack => "elementpack",
                global::Dorbeza.BraveTo.ProductCardStyle.Hero => "hero",
                global::Dorbeza.BraveTo.ProductCardStyle.Large => "large",
                global::Dorbeza.BraveTo.ProductCardStyle.Regular => "regular",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductCardStyle value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductPageDynamicSectionCardStyleSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle>
    {
        public string TypeName => "ProductPageDynamicSectionCardStyle";

        public global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "compact" => global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle.Compact,
                "large" => global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle.Large,
                "regular" => global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle.Regular,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductPageDynamicSectionCardStyle")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle.Compact => "compact",
                global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle.Large => "large",
                global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyle.Regular => "regular",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductPageDynamicSectionCardStyle value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductRatingSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductRating>
    {
        public string TypeName => "ProductRating";

        public global::Dorbeza.BraveTo.ProductRating Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "dislike" => global::Dorbeza.BraveTo.ProductRating.Dislike,
                "like" => global::Dorbeza.BraveTo.ProductRating.Like,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductRating")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductRating.Dislike => "dislike",
                global::Dorbeza.BraveTo.ProductRating.Like => "like",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductRating value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchOrderByFieldSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchOrderByField>
    {
        public string TypeName => "ProductSearchOrderByField";

        public global::Dorbeza.BraveTo.ProductSearchOrderByField Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "downloads" => global::Dorbeza.BraveTo.ProductSearchOrderByField.Downloads,
                "rating" => global::Dorbeza.BraveTo.ProductSearchOrderByField.Rating,
                "releasedate" => global::Dorbeza.BraveTo.ProductSearchOrderByField.Releasedate,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductSearchOrderByField")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductSearchOrderByField.Downloads => "downloads",
                global::Dorbeza.BraveTo.ProductSearchOrderByField.Rating => "rating",
                global::Dorbeza.BraveTo.ProductSearchOrderByField.Releasedate => "releasedate",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductSearchOrderByField value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchOrderingSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchOrdering>
    {
        public string TypeName => "ProductSearchOrdering";

        public global::Dorbeza.BraveTo.ProductSearchOrdering Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "highestratings" => global::Dorbeza.BraveTo.ProductSearchOrdering.Highestratings,
                "mostdownloaded" => global::Dorbeza.BraveTo.ProductSearchOrdering.Mostdownloaded,
                "recentlyreleased" => global::Dorbeza.BraveTo.ProductSearchOrdering.Recentlyreleased,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductSearchOrdering")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductSearchOrdering.Highestratings => "highestratings",
                global::Dorbeza.BraveTo.ProductSearchOrdering.Mostdownloaded => "mostdownloaded",
                global::Dorbeza.BraveTo.ProductSearchOrdering.Recentlyreleased => "recentlyreleased",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductSearchOrdering value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductSearchPriceFilterSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductSearchPriceFilter>
    {
        public string TypeName => "ProductSearchPriceFilter";

        public global::Dorbeza.BraveTo.ProductSearchPriceFilter Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "all" => global::Dorbeza.BraveTo.ProductSearchPriceFilter.All,
                "onlyfree" => global::Dorbeza.BraveTo.ProductSearchPriceFilter.Onlyfree,
                "onlypaid" => global::Dorbeza.BraveTo.ProductSearchPriceFilter.Onlypaid,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductSearchPriceFilter")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductSearchPriceFilter.All => "all",
                global::Dorbeza.BraveTo.ProductSearchPriceFilter.Onlyfree => "onlyfree",
                global::Dorbeza.BraveTo.ProductSearchPriceFilter.Onlypaid => "onlypaid",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductSearchPriceFilter value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductVariantSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductVariant>
    {
        public string TypeName => "ProductVariant";

        public global::Dorbeza.BraveTo.ProductVariant Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "beta" => global::Dorbeza.BraveTo.ProductVariant.Beta,
                "inreview" => global::Dorbeza.BraveTo.ProductVariant.Inreview,
                "release" => global::Dorbeza.BraveTo.ProductVariant.Release,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductVariant")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductVariant.Beta => "beta",
                global::Dorbeza.BraveTo.ProductVariant.Inreview => "inreview",
                global::Dorbeza.BraveTo.ProductVariant.Release => "release",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductVariant value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ProductVersionTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.ProductVersionType>
    {
        public string TypeName => "ProductVersionType";

        public global::Dorbeza.BraveTo.ProductVersionType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "beta" => global::Dorbeza.BraveTo.ProductVersionType.Beta,
                "release" => global::Dorbeza.BraveTo.ProductVersionType.Release,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum ProductVersionType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.ProductVersionType.Beta => "beta",
                global::Dorbeza.BraveTo.ProductVersionType.Release => "release",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum ProductVersionType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class RefundResultStatusSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.RefundResultStatus>
    {
        public string TypeName => "RefundResultStatus";

        public global::Dorbeza.BraveTo.RefundResultStatus Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "success" => global::Dorbeza.BraveTo.RefundResultStatus.Success,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum RefundResultStatus")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.RefundResultStatus.Success => "success",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum RefundResultStatus value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class RefundTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.RefundType>
    {
        public string TypeName => "RefundType";

        public global::Dorbeza.BraveTo.RefundType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "automatic" => global::Dorbeza.BraveTo.RefundType.Automatic,
                "manual" => global::Dorbeza.BraveTo.RefundType.Manual,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum RefundType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.RefundType.Automatic => "automatic",
                global::Dorbeza.BraveTo.RefundType.Manual => "manual",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum RefundType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class TaxBehaviourSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.TaxBehaviour>
    {
        public string TypeName => "TaxBehaviour";

        public global::Dorbeza.BraveTo.TaxBehaviour Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "exclusive" => global::Dorbeza.BraveTo.TaxBehaviour.Exclusive,
                "inclusive" => global::Dorbeza.BraveTo.TaxBehaviour.Inclusive,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum TaxBehaviour")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.TaxBehaviour.Exclusive => "exclusive",
                global::Dorbeza.BraveTo.TaxBehaviour.Inclusive => "inclusive",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum TaxBehaviour value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}

namespace Dorbeza.BraveTo
{
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class TaxTypeSerializer
        : global::StrawberryShake.Serialization.IInputValueFormatter
        , global::StrawberryShake.Serialization.ISerializer
        , global::StrawberryShake.Serialization.ILeafValueParser<string, global::Dorbeza.BraveTo.TaxType>
    {
        public string TypeName => "TaxType";

        public global::Dorbeza.BraveTo.TaxType Parse(string? serializedValue)
        {
            return serializedValue switch
            {
                "amusement_tax" => global::Dorbeza.BraveTo.TaxType.AmusementTax,
                "communications_tax" => global::Dorbeza.BraveTo.TaxType.CommunicationsTax,
                "gst" => global::Dorbeza.BraveTo.TaxType.Gst,
                "hst" => global::Dorbeza.BraveTo.TaxType.Hst,
                "igst" => global::Dorbeza.BraveTo.TaxType.Igst,
                "jct" => global::Dorbeza.BraveTo.TaxType.Jct,
                "lease_tax" => global::Dorbeza.BraveTo.TaxType.LeaseTax,
                "pst" => global::Dorbeza.BraveTo.TaxType.Pst,
                "qst" => global::Dorbeza.BraveTo.TaxType.Qst,
                "rst" => global::Dorbeza.BraveTo.TaxType.Rst,
                "sales_tax" => global::Dorbeza.BraveTo.TaxType.SalesTax,
                "vat" => global::Dorbeza.BraveTo.TaxType.Vat,
                _ => throw new global::StrawberryShake.GraphQLClientException("String value '" + serializedValue + "' can't be converted to enum TaxType")
            };
        }

        public object? Format(object? runtimeValue) =>
            runtimeValue switch
            {
                global::Dorbeza.BraveTo.TaxType.AmusementTax => "amusement_tax",
                global::Dorbeza.BraveTo.TaxType.CommunicationsTax => "communications_tax",
                global::Dorbeza.BraveTo.TaxType.Gst => "gst",
                global::Dorbeza.BraveTo.TaxType.Hst => "hst",
                global::Dorbeza.BraveTo.TaxType.Igst => "igst",
                global::Dorbeza.BraveTo.TaxType.Jct => "jct",
                global::Dorbeza.BraveTo.TaxType.LeaseTax => "lease_tax",
                global::Dorbeza.BraveTo.TaxType.Pst => "pst",
                global::Dorbeza.BraveTo.TaxType.Qst => "qst",
                global::Dorbeza.BraveTo.TaxType.Rst => "rst",
                global::Dorbeza.BraveTo.TaxType.SalesTax => "sales_tax",
                global::Dorbeza.BraveTo.TaxType.Vat => "vat",
                _ => throw new global::StrawberryShake.GraphQLClientException($"Enum TaxType value \u0027{runtimeValue}\u0027 can\u0027t be converted to string")
            };
    }
}
