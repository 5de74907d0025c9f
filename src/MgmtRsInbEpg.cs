/*
 * Maps one XML element of type mgmtRsInbEpg to an object that holds a settable target DN plus
 * read-only state attributes, and writes it back out. LoadFromXml copies the element's attributes
 * into the fields, keeps unknown or unparsable ones in xtraProperty, and then builds a child
 * object for each nested element through ClassFactory. WriteXml writes every attribute in All
 * mode. In Dirty mode it writes only the attributes whose bits are set in dirtyMask0, which the
 * TDn setter and MarkDirty update. The static metadata lists the properties and marks which ones
 * can be written.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class MgmtRsInbEpg : ManagedObject {
        private string childAction = null;
        private string forceResolve = null;
        private string lcOwn = null;
        private string modTs = null;
        private string monPolDn = null;
        private string rType = null;
        private string state = null;
        private string stateQual = null;
        private string tCl = null;
        private string tDn = null;
        private string tType = null;
        private ushort uid = default(ushort);
        /// <summary>
        /// Bit 0x10 of dirtyMask0 is reserved for tDn; bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn,
        /// status and the extra properties in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;

        /// <summary>
        /// All five dirty bits combined: 0x1 | 0x2 | 0x4 | 0x8 | 0x10 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 =
            0x1F;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "access-connectivity-mgmt",
            "admin",
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "false", "no", "true", "yes" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern takes timestamps such as 2000-01-31T23:59:59, with optional .mmm
        /// milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "local", "mo", "service" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "default-target", "defaultValue", "mismatch-target", "none" }, new string[]{ "0-4294967295" });
        /// <summary>
        /// StatusMeta and TDnMeta are the only descriptors marked ReadWrite, which matches status
        /// and tDn being the only plain fields written in Dirty mode. The pattern allows up to
        /// three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "mgmtInB", "unspecified" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256, null, new string[]{ }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "all", "defaultValue", "mo", "name" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{ "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsInbEpg", "mgmtRsInbEpg", "rsinbEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "FaultCounts", "FaultInst" , "HealthInst"}, new string[]{
            "access-connectivity-l1",
            "access-connectivity-mgmt",
            "admin",
        }, new AciPropertyMeta[]{
            DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta , RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta        }
        );
        public MgmtRsInbEpg() {

        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own collection, so pMo must not be null.
        /// </summary>
        public MgmtRsInbEpg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all five bits at once, so the next Dirty write emits dn, rn, status, tDn and the
        /// extra properties. Read-only fields are still written only in All mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }


        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }


        public string TCl { get { return tCl; } }

        /// <summary>
        /// Setting TDn, even to the same value, ORs in the tDn bit so that Dirty writes include it.
        /// </summary>
        public string TDn { get {return tDn;} set { dirtyMask0 |= FLD_MASK0_TDN; tDn=value;} }

        public string TType { get { return tType; } }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml (XmlWriter w,WriteXmlOption option = WriteXmlOption.All)  {
            WriteXml(w, "mgmtRsInbEpg", option);
         }

        public override void WriteXml (XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All)  {
            // In Dirty mode an object with nothing dirty writes no element at all, so its children
            // are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            return;

                w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0))
            {
                // When rn is empty but dn is set, the rn is derived from dn. The regex tracks
                // square brackets with a balancing group and greedily removes everything up to the
                // last '/' that sits outside brackets, so dn "a/b[c/d]/e" gives rn "e".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,  @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // If uid failed to parse on load, its raw text sits in xtraProperty under "Uid". The
            // attribute is then skipped here and written once, by the extras loop below, instead
            // of twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0))
            {
                // Keys are stored with their first letter upper-cased, so they are lower-cased
                // again to restore the attribute name.
                foreach (string attrib in this.xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(attrib), this.xtraProperty[attrib]);
            }
            // Children are written inside this element, after all attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving onto the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction  = r.Value;
                            break;
                        case "dn":
                            this.dn  = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve  = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn  = r.Value;
                            break;
                        case "modTs":
                            this.modTs  = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn  = r.Value;
                            break;
                        case "rType":
                            this.rType  = r.Value;
                            break;
                        case "rn":
                            // The fallback from dn only works if the dn attribute came earlier in
                            // the element. Otherwise dn is still unset here and an empty rn stays
                            // empty.
                            this.rn  = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,  @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state  = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual  = r.Value;
                            break;
                        case "status":
                            this.status  = r.Value;
                            break;
                        case "tCl":
                            this.tCl  = r.Value;
                            break;
                        case "tDn":
                            this.tDn  = r.Value;
                            break;
                        case "tType":
                            this.tType  = r.Value;
                            break;
                        case "uid":
                            // A value that is not a number or is above 65535 throws, so the catch
                            // below keeps the raw text in xtraProperty as "Uid" and uid stays 0.
                            this.uid  = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                             // Attributes without a field of their own are kept so that they are
                             // written back out later.
                             this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch(Exception) {
                    // Uses the indexer rather than Add, so the value is stored even when the key
                    // already exists. A repeated unknown attribute makes Add throw, and that
                    // exception lands here and overwrites the earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the siblings' nodes.
            if (isEmpty)
                return;
            // Stops at the first end element reached at this level. This relies on each child's
            // LoadFromXml consuming its own subtree, so that the end tag seen here is this
            // element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between child elements are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class to create. The new object is added to child
                // before it loads, so it is already attached while it reads its own attributes and
                // descendants.
                AciBase moAtt = ClassFactory.CreateObject(r.Name);
                child.Add(moAtt);
                moAtt.LoadFromXml(r,Acihandle);
            }
        }


        /// <summary>
        /// Returns the fixed text "None"; string.Format with no arguments only returns its format
        /// string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
