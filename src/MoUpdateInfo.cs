/*
 * Holds one moUpdateInfo managed object and moves it to and from XML. Each writable property's
 * setter sets one bit in the inherited dirtyMask0, and WriteXml with the Dirty option writes only
 * the attributes whose bits are set, while other options write all of them. In this class
 * childAction, lcOwn, modTs and uid are assigned only by LoadFromXml. LoadFromXml reads attributes
 * into fields, keeps unknown or unparsable ones in xtraProperty so WriteXml can write them back,
 * then builds child objects from nested elements through ClassFactory. The static meta fields
 * describe each property and the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Security.AccessControl;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
public class MoUpdateInfo : ManagedObject {
    private string chgBmp;
    private string childAction;
    private uint index;
    private string lcOwn;
    private string moDn;
    private string modTs;
    private string priKey;
    private ushort uid;
    /// <summary>
    /// Bits 0x10 to 0x80 belong to this class's writable properties; WriteXml tests bits 0x1, 0x2,
    /// 0x4 and 0x8 for dn, rn, status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0_CHGBMP = 0x10;
    private const uint FLD_MASK0_INDEX = 0x20;
    private const uint FLD_MASK0_MODN = 0x40;
    private const uint FLD_MASK0_PRIKEY = 0x80;
    /// <summary>
    /// 0xFF is the OR of every bit this class tests, 0x1 through 0x80, so MarkDirty makes every
    /// attribute count as dirty.
    /// </summary>
    private const uint FLD_MASK0 = 0xFF;

    private static Dictionary<string, int> keyOrder;

    public MoUpdateInfo() : base() {
    }
    /// <summary>
    /// Links both ways: the parent is recorded here and this object is added to the parent's
    /// managed objects.
    /// </summary>
    public MoUpdateInfo(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Assigns rather than ORs, so every flag tested in WriteXml becomes set and a following
        // Dirty write emits all of them.
        dirtyMask0 = FLD_MASK0;
    }
    public string ChgBmp {
        get {
            return chgBmp;
        }
        set {
            dirtyMask0 |= FLD_MASK0_CHGBMP;
            chgBmp = value;
        }
    }

    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public uint Index {
        get {
            return index;
        }
        set {
            dirtyMask0 |= FLD_MASK0_INDEX;
            index = value;
        }
    }

    public string LcOwn {
        get {
            return lcOwn;
        }
    }
    public string MoDn {
        get {
            return moDn;
        }
        set {
            dirtyMask0 |= FLD_MASK0_MODN;
            moDn = value;
        }
    }

    public string ModTs {
        get {
            return modTs;
        }
    }
    public string PriKey {
        get {
            return priKey;
        }
        set {
            dirtyMask0 |= FLD_MASK0_PRIKEY;
            priKey = value;
        }
    }

    public ushort Uid {
        get {
            return uid;
        }
    }

    /// <summary>
    /// Appends to the inherited child list that childWriteXml serialises after this element's
    /// attributes.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "moUpdateInfo", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
        // With Dirty and nothing flagged, not even the start element is written, so a clean object
        // and its children are left out of the output entirely.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Under Dirty only flagged attributes are written; any other option writes this one
        // whatever the mask holds.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHGBMP) != 0) w.WriteAttributeString("chgBmp", chgBmp);
        // childAction, lcOwn, modTs and uid are written only under All, never under Dirty or any
        // other option.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
        // When LoadFromXml could not parse index, the raw text sits in xtraProperty under "Index";
        // skipping here lets the extras loop write that text instead of a parsed 0.
        if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INDEX) != 0) && !xtraProperty.ContainsKey("Index")) w.WriteAttributeString("index", XmlConvert.ToString(index));
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODN) != 0) w.WriteAttributeString("moDn", moDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIKEY) != 0) w.WriteAttributeString("priKey", priKey);
        // When rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
        // tracks bracket depth and removes everything up to the last '/' outside brackets, so
        // "uni/a/updateinfo-3" gives "updateinfo-3" and "uni/x-[p/q]" gives "x-[p/q]".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // Extra properties share one dirty bit, so under Dirty either all of them are written or
        // none.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written before the end element so that they nest inside this one.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
        // Captured before the attribute loop, because moving to the attributes changes what the
        // reader reports for the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try {
                switch (r.Name)
                {
                    case "chgBmp":
                        chgBmp = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "index":
                        // Text that is not a number, or that is outside the uint range (such as
                        // "-1"), throws here; the catch below stores it in xtraProperty instead.
                        index = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "moDn":
                        moDn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "priKey":
                        priKey = r.Value;
                        break;
                    case "rn":
                        // Relies on dn having been read already. If rn is empty and appears before
                        // dn in the document, it stays empty here and WriteXml derives it later.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // Values above 65535 overflow ushort and end up in xtraProperty, which
                        // then also stops WriteXml from writing a uid attribute of 0.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unrecognised attributes are kept under a first-letter-upper key;
                        // WriteXml lowers the first letter again when writing them back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no end tag, so reading on would consume the parent's
        // following nodes.
        if (empty) return;
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            else if (r.NodeType != XmlNodeType.Element) continue;
            // Each nested element is built from its name through ClassFactory and then reads its
            // own subtree, leaving the reader past it; the loop stops at this element's end tag.
            AciBase aciObj = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
        }
    }
    public override string MakeRn() {
        // Uses the naming property index, matching the "updateinfo-{index}" pattern in Meta; index
        // 7 gives "updateinfo-7".
        return string.Format("updateinfo-{0}", index.ToString());
    }
    public string MakePDn() {
        // Returns the literal text "None" and does not depend on any field.
        return string.Format("None");
    }

    public static string[] AccessPrivilege = new string[] { "admin" };
    public static readonly AciPropertyMeta ChgBmpMeta = new AciPropertyMeta("ChgBmp", "chgBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
    /// <summary>
    /// Index is the one property with Naming access, which is why MakeRn builds the relative name
    /// from it.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MoDnMeta = new AciPropertyMeta("MoDn", "moDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, @"([0-9]+:[0-9]+)", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

    /// <summary>
    /// Lists the ten property metas, including dn, rn and status, which are held by the base class.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MoUpdateInfo", "moUpdateInfo", "updateinfo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin" }, new AciPropertyMeta[] { ChgBmpMeta, DnMeta, IndexMeta, LcOwnMeta, MoDnMeta, ModTsMeta, PriKeyMeta, RnMeta, StatusMeta, UidMeta });
}
}
