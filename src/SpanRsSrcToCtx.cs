/*
 * Represents the spanRsSrcToCtx XML element as a managed object that can be read from XML and
 * written back either whole or as a change. LoadFromXml assigns attributes to fields and parses
 * uid as a 16-bit number. Unknown or unparsable attributes go to xtraProperty, and nested elements
 * are created through ClassFactory and loaded recursively. TDn is the only settable property, and
 * its setter sets a bit in dirtyMask0 that WriteXml consults under Dirty. Under All, WriteXml
 * writes every field, with uid left out when xtraProperty holds a Uid entry. Under Dirty, only dn,
 * rn, status, tDn and the extra attributes can appear, each behind its own mask bit.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Compared with SpanRsSrcToBDDef, this class adds uid and a TDn setter, writes extra
    /// attributes back, gates some attributes by dirty bits and is declared InputOutput in Meta.
    /// </summary>
    public class SpanRsSrcToCtx : ManagedObject
    {
        public SpanRsSrcToCtx()
        {
        }

        /// <summary>
        /// Sets the parent first and then calls pMo.AddManagedObject, so pMo must be non-null.
        /// </summary>
        public SpanRsSrcToCtx(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public static string[] AccessPrivilege = {
                                                  "admin",
                                                  "tenant-protocol-l2", };

        /// <summary>
        /// Assigns all five bits of FLD_MASK0, so a following Dirty write includes dn, rn, status,
        /// tDn and every extra attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        private string tDn;
        /// <summary>
        /// ORs in only the tDn bit and leaves the other bits untouched; assigning a value equal to
        /// the current one still marks tDn dirty.
        /// </summary>
        public string TDn { get { return tDn; } set { tDn = value;
                                                             dirtyMask0 |= FLD_MASK0_TDN;  }}

        public string TType { get { return tType; } }
        /// <summary>
        /// Stays 0 until LoadFromXml parses a uid attribute successfully.
        /// </summary>
        public UInt16 Uid { get { return uid; } }

        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tType;
        private UInt16 uid;
        /// <summary>
        /// WriteXml tests this bit for tDn and the literal bits 1, 2, 4 and 8 for dn, rn, status
        /// and the extra attributes; FLD_MASK0, 0x1f, is all five together.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        private const uint FLD_MASK0 = 0x1fu;

        /// <summary>
        /// Has the same entries as SpanRsSrcToBDDef plus uid, fourteen in all, and again leaves out
        /// childAction.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
            {"dn", 16},
            {"forceResolve", 31},
            {"lcOwn", 30},
            {"modTs", 29},
            {"monPolDn", 28},
            {"rType", 27},
            {"rn", 26},
            {"state", 25},
            {"stateQual", 24},
            {"status", 19},
            {"tCl", 15},
            {"tDn", 14},
            {"tType", 13},
            {"uid", 12},
        };

        /// <summary>
        /// Appends after a cast to AciBase, with no duplicate check and no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the class's own tag; the overload below takes any tag name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanRsSrcToCtx", option);
        }
        /// <summary>
        /// Under Dirty the object must first report IsDirty; then dn, rn, status, tDn and the
        /// extras are each written only if their bit is set, so with only the tDn bit set, tDn is
        /// the sole own attribute. Any option other than Dirty writes those five groups
        /// unconditionally, and only All adds the rest.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // An empty rn is rebuilt from dn by cutting up to the last slash outside square
                // brackets: "uni/tn-a/rssrcToCtx" gives "rssrcToCtx".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // LoadFromXml leaves an unparsable uid in xtraProperty, so the field is skipped when a
            // Uid entry exists and the extra-attribute loop below writes the kept text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // Casting to uint selects the uint overload of XmlConvert.ToString; the digits are
                // unchanged, so uid 300 is written as "300".
                w.WriteAttributeString("uid", XmlConvert.ToString((uint)uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Extras are written under names passed through Utils.FirstCharLower, in the
                // collection's enumeration order; they share bit 8, so under Dirty they appear all
                // together or not at all.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow the attributes, because an XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag; fills fields from attributes, then loads
        /// nested elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element node, before
            // MoveToNextAttribute moves it onto an attribute.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                    // set the properties
                    switch (r.Name)
                    {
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Relies on dn appearing before rn in the element:
                            // dn="uni/tn-a/rssrcToCtx" followed by rn="" gives "rssrcToCtx", while
                            // rn="" placed first stays empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // XmlConvert.ToUInt16 throws on anything but a whole number from 0 to
                            // 65535, for example "70000" or "-1"; the catch then keeps the raw
                            // text, and uid keeps its earlier value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are keyed by Utils.FirstCharUpper of their name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Also reached on a failed uid parse. When FirstCharUpper yields "Uid", the
                    // key WriteXml checks, that text later replaces the uid field in output.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no content or end tag, so returning here keeps the
            // parent's nodes unread.
            if (skipRead)
            {
                return;
            }

            // Each child's LoadFromXml reads through that child's end tag, so the EndElement that
            // stops this loop is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Only element nodes create children; text, whitespace and comments are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child enters the list before loading, so a load that throws leaves it there
                // partly filled.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal None; the format string holds no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// The metas below pair each property with its attribute name, type, version, access type,
        /// two optional numbers, an optional pattern and named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve", "forceResolve", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "false", "no", "true", "yes" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Timestamp pattern of year, month, day, T, hour, minute and second, with an optional
        /// three-digit fraction and +hh:mm offset; never is the named alternative.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new String[] { "defaultValue", "never" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType", "rType", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "local", "mo", "service" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State", "state", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual", "stateQual", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "default-target", "defaultValue", "mismatch-target", "none" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts up to three of created, modified and deleted separated by commas, such as
        /// "modified,deleted", and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Lists fvCtx where SpanRsSrcToBDDef lists fvBDDef.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "defaultValue", "fvCtx", "unspecified" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Declared ReadWrite, in line with the public TDn setter, which is the only setter in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), 
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            new System.Nullable<uint>(0),
            new System.Nullable<uint>(256),
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType", "tType", typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] { "all", "defaultValue", "mo", "name" },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed ushort to match the UInt16 field that XmlConvert.ToUInt16 fills.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", "uid", typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new String[] {  },
            new String[] { "0-4294967295" }
            );

        /// <summary>
        /// Declares the class InputOutput and lists all fourteen property metas in the order of
        /// propertyIndex, with the rn name rssrcToCtx and the same privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanRsSrcToCtx", "spanRsSrcToCtx", "rssrcToCtx",
                    _VersionMeta.Version102j,
                    AciMoMeta.AccessType.InputOutput,
                    new String[] { "FaultCounts", "FaultInst", "HealthInst" },
                    new String[] { "admin","tenant-protocol-l2" },
                    new AciPropertyMeta[]{  DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});
    }
}
