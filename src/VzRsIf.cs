/*
 * Maps one managed object between XML and memory. Most attributes are read-only strings; uid is
 * numeric, and Prio and TDn are writable, with setters that record changes as bits in dirtyMask0.
 * LoadFromXml fills fields from attributes, keeps unknown or unparsable ones in xtraProperty and
 * loads nested elements as children through ClassFactory. WriteXml writes everything for
 * WriteXmlOption.All. For Dirty it writes only dn, rn, status, prio, tDn and the extra properties
 * whose bits are set. The mask therefore decides what a change-only write carries.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;

/// <summary>
/// Unlike VzRsGraphDefToGraph, this class has setters and per-bit dirty tracking, so a Dirty write
/// can send selected attributes.
/// </summary>
public class VzRsIf : ManagedObject {

    public VzRsIf() {
    }

    /// <summary>
    /// The parent is recorded on this object and this object is added to the parent's collection.
    /// pMo must not be null.
    /// </summary>
    public VzRsIf(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Stores all six bits (0x3F) at once. The next Dirty write then includes dn, rn, status, the
    /// extra properties, prio and tDn together.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

    public string ForceResolve {
        get {
            return this.forceResolve;
        }
    }

    public string LcOwn {
        get {
            return this.lcOwn;
        }
    }

    public string ModTs {
        get {
            return this.modTs;
        }
    }

    public string MonPolDn {
        get {
            return this.monPolDn;
        }
    }

    /// <summary>
    /// The anchored pattern admits only these five exact words. "level1" passes, while "Level1" or
    /// "level1 " fails.
    /// </summary>
    [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio {
        get {
            return this.prio;
        }
        set {
            // Throws ValidationException on a mismatch before the dirty bit or the field changes,
            // so a rejected value leaves both untouched. MemberName tells the validator which
            // property's attributes to check. RegularExpressionAttribute treats null and empty
            // strings as valid, so those pass.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                                       { MemberName = "Prio" });
            // ORs bit 0x10 in, keeping bits already set. After Prio = "level2" on a clean object,
            // a Dirty write carries prio.
            dirtyMask0 |= FLD_MASK0_PRIO;

            this.prio = value;
        }
    }

    public string RType {
        get {
            return this.rType;
        }
    }

    public string State {
        get {
            return this.state;
        }
    }

    public string StateQual {
        get {
            return this.stateQual;
        }
    }

    public string TCl {
        get {
            return this.tCl;
        }
    }

    public string TDn {
        get {
            return this.tDn;
        }
        // Unlike Prio, no validation runs: the value is stored as given and bit 0x20 is ORed in.
        set {
            dirtyMask0 |= FLD_MASK0_TDN;

            this.tDn = value;
        }
    }

    public string TType {
        get {
            return this.tType;
        }
    }

    /// <summary>
    /// Holds 0..65535 and is filled only by LoadFromXml; it stays 0 on a new object.
    /// </summary>
    public ushort Uid {
        get {
            return this.uid;
        }
    }

    /// <summary>
    /// Two entries, repeated as Meta's second array argument.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        "admin",
        "tenant-security",
    };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                                        new string[] {},
                                                                        new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
                                                                                  AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                                  new string[] {"defaultValue", "false", "no", "true", "yes", },
                                                                                  new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                           new string[] {"defaultValue", "never", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
                                                                              AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                                              new string[] {},
                                                                              new string[] {"0-4294967295"});

    /// <summary>
    /// The allowed words match the RegularExpression alternatives on Prio, so the meta and the
    /// setter accept the same set.
    /// </summary>
    public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j,
                                                                          AciPropertyMeta.AccessType.ReadWrite, null, null, null,
                                                                          new string[] {"defaultValue", "level1", "level2", "level3", "unspecified", },
                                                                          new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"defaultValue", "local", "mo", "service", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                                                                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                                        new string[] {},
                                                                        new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", },
                                                                           new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,
                                                                               AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                               new string[] {"default-target", "defaultValue", "mismatch-target", "none", },
                                                                               new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                                                                            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                            new string[] {},
                                                                            new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                         new string[] {"defaultValue", "unspecified", "vzACtrct", "vzBrCP", "vzOOBBrCP", "vzTaboo", },
                                                                         new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
                                                                         new string[] {},
                                                                         new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
                                                                           AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                           new string[] {"all", "defaultValue", "mo", "name", },
                                                                           new string[] {"0-4294967295"});

    /// <summary>
    /// Only property whose meta type is ushort; every other meta here is typeof(string).
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
                                                                         AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                                         new string[] {},
                                                                         new string[] {"0-4294967295"});

    /// <summary>
    /// Fifteen property metas under AccessType.InputOutput. The first array names six classes and
    /// the second repeats AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzRsIf", "vzRsIf", "rsif", _VersionMeta.Version102j,
                                                          AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", "VzCollectionCont", "VzConsLbl", "VzConsSubjLbl", }, new string[] { "admin", "tenant-security", },
                                                          new AciPropertyMeta[] {
                                                              DnMeta,
                                                              ForceResolveMeta,
                                                              LcOwnMeta,
                                                              ModTsMeta,
                                                              MonPolDnMeta,
                                                              PrioMeta,
                                                              RTypeMeta,
                                                              RnMeta,
                                                              StateMeta,
                                                              StateQualMeta,
                                                              StatusMeta,
                                                              TClMeta,
                                                              TDnMeta,
                                                              TTypeMeta,
                                                              UidMeta,
                                                          });

    private string childAction;

    private string forceResolve;

    private string lcOwn;

    private string modTs;

    private string monPolDn;

    private string prio;

    private string rType;

    private string state;

    private string stateQual;

    private string tCl;

    private string tDn;

    private string tType;

    private ushort uid;

    /// <summary>
    /// WriteXml reads dirtyMask0 bit by bit in Dirty mode: 0x01 dn, 0x02 rn, 0x04 status, 0x08
    /// extra properties, 0x10 prio, 0x20 tDn.
    /// </summary>
    private const uint FLD_MASK0_PRIO = 0x10u;

    private const uint FLD_MASK0_TDN = 0x20u;

    /// <summary>
    /// Union of all six bits listed above, stored whole by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 0x3Fu;

    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Appends to the child list directly without setting a parent link on mo.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vzRsIf", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName,
                                  WriteXmlOption option = WriteXmlOption.All) {
        // With nothing dirty, a Dirty pass returns before the start element, so it writes neither
        // attributes nor children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);

        // Read-only attributes such as childAction appear only in full writes, never in a Dirty
        // one.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }

        // Any option other than Dirty writes dn; Dirty writes it only when bit 0x01 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("forceResolve", forceResolve);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }

        // Bit 0x10 is the one the Prio setter sets, so a changed prio reaches a Dirty write.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) {
            w.WriteAttributeString("prio", prio);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rType", rType);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
            // rn is cut from dn when rn is empty, e.g. dn "a/b/c[d/e]" gives "c[d/e]", since '/'
            // inside brackets is not a split point. In Dirty mode rn needs bit 0x02.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("state", state);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("stateQual", stateQual);
        }

        // status goes out in Dirty mode only with bit 0x04.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tCl", tCl);
        }

        // FLD_MASK0_TDN is the bit set by the TDn setter.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
            w.WriteAttributeString("tDn", tDn);
        }

        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tType", tType);
        }

        // Skipped when xtraProperty already holds a "Uid" entry, left there when parsing uid
        // failed. The extra-property loop below then writes that raw value, and uid is not written
        // twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            // XmlConvert writes the number in invariant decimal form, so an unloaded object sends
            // uid="0".
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }

        // Every extra property is written under its key passed through Utils.FirstCharLower. In
        // Dirty mode they all go out together, and only when bit 0x08 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach (string e in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(e), xtraProperty[e]);
            }
        }

        // Children are written after every attribute, with the same option.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

        // Captured before moving onto attributes, because the reader no longer reports the
        // element's emptiness once it is positioned on an attribute.
        bool isEmpty = r.IsEmptyElement;

        // The handle is set first and passed unchanged to each child loaded below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "forceResolve":
                        forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "prio":
                        prio = r.Value;
                        break;
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // dn must come earlier in the element for this fallback to apply.
                        // Otherwise an empty rn stays empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        state = r.Value;
                        break;
                    case "stateQual":
                        stateQual = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tCl":
                        tCl = r.Value;
                        break;
                    case "tDn":
                        tDn = r.Value;
                        break;
                    case "tType":
                        tType = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                        // outside 0..65535, e.g. "70000". uid then keeps its earlier value, and
                        // the catch stores the raw text.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown names go under Utils.FirstCharUpper of the name. If Add throws,
                        // the catch below overwrites the entry instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // Also catches the failed uid parse above, so text that cannot be parsed is kept
                // and later written back by WriteXml's extra-property loop.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // An empty element has no children or end tag, so returning here keeps the reader from
        // consuming the following siblings.
        if (isEmpty) {
            return;
        }

        // Stops at the first EndElement. Each child loaded like this class consumes its own
        // subtree, so that end tag belongs to this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name selects the child's class. The child is listed before it loads, so
            // it stays listed even if its load throws.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Always returns the literal text "None", with no dependence on dn or any field.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
}
#pragma warning restore 1591
}
