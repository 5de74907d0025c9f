/*
 * Declares static metadata for PkiCertReq: one property descriptor per serialized attribute, plus
 * a class descriptor grouping them with the class name, XML name, access privileges and version.
 * The descriptors restate rules that the other partial enforces at run time, such as setter
 * patterns, length limits and which fields are read-only.
 */
using System;
namespace Calranex.Aci
{
public partial class PkiCertReq : ManagedObject
{
    /// <summary>
    /// Holds the same two privileges that Meta receives as its privilege list, so changing one
    /// without the other leaves them out of step.
    /// </summary>
    public static String[] AccessPrivilege = { "aaa", "admin" };
    #region Meta Information
    /// <summary>
    /// The pattern mirrors the Country attribute without its ^ and $ anchors; read-write entries
    /// match the properties that have setters.
    /// </summary>
    public static readonly AciPropertyMeta CountryMeta = new AciPropertyMeta("Country", "country", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[A-Z][A-Z]", new String[] {  }, new String[] { "0-4294967295" });
    /// <summary>
    /// Numeric bounds appear only on Dn and Rn (0 and 256) and on SubjName (1 and 64), where they
    /// match the StringLength attribute on the setter.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta EmailMeta = new AciPropertyMeta("Email", "email", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\t\n\x0b\x0c\r \(\)\+,\-\./:@\^_a-zA-Z0-9]{0,40}", new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta LocalityMeta = new AciPropertyMeta("Locality", "locality", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\t\n\x0b\x0c\r \(\)\+,\-\./:@\^_a-zA-Z0-9]{0,64}", new String[] {  }, new String[] { "0-4294967295" });
    /// <summary>
    /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes
    /// and seconds, an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta OrgNameMeta = new AciPropertyMeta("OrgName", "orgName", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\t\n\x0b\x0c\r \(\)\+,\-\./:@\^_a-zA-Z0-9]{0,64}", new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta OrgUnitNameMeta = new AciPropertyMeta("OrgUnitName", "orgUnitName", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\t\n\x0b\x0c\r \(\)\+,\-\./:@\^_a-zA-Z0-9]{0,64}", new String[] {  }, new String[] { "0-4294967295" });
    /// <summary>
    /// No pattern is given, in line with the Pwd setter, which validates nothing.
    /// </summary>
    public static readonly AciPropertyMeta PwdMeta = new AciPropertyMeta("Pwd", "pwd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta ReqMeta = new AciPropertyMeta("Req", "req", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\t\n\x0b\x0c\r \(\)\+,\-\./:@\^_a-zA-Z0-9]{0,64}", new String[] {  }, new String[] { "0-4294967295" });
    /// <summary>
    /// The pattern allows up to three of created, modified and deleted joined by commas, such as
    /// "created,modified", and also the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {  }, new String[] { "0-4294967295" });
    public static readonly AciPropertyMeta SubjNameMeta = new AciPropertyMeta("SubjName", "subjName", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 64, null, new String[] {  }, new String[] { "0-4294967295" });
    /// <summary>
    /// Typed ushort, matching the UInt16 field and the XmlConvert.ToUInt16 parse.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  }, new String[] { "0-4294967295" });

    /// <summary>
    /// Static initializers in one file run top to bottom, so Meta must stay below the descriptors
    /// it lists or it would capture nulls. The list holds 15 entries in alphabetical order of XML
    /// name, and childAction has no entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PkiCertReq", "pkiCertReq", "certreq", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new String[] {  }, new String[] { "aaa", "admin" }, new AciPropertyMeta[] { PkiCertReq.CountryMeta, PkiCertReq.DnMeta, PkiCertReq.EmailMeta, PkiCertReq.LcOwnMeta, PkiCertReq.LocalityMeta, PkiCertReq.ModTsMeta, PkiCertReq.OrgNameMeta, PkiCertReq.OrgUnitNameMeta, PkiCertReq.PwdMeta, PkiCertReq.ReqMeta, PkiCertReq.RnMeta, PkiCertReq.StateMeta, PkiCertReq.StatusMeta, PkiCertReq.SubjNameMeta, PkiCertReq.UidMeta });

    #endregion
}
}
