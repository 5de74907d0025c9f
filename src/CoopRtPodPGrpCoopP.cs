/*
 * Holds one output-only managed object that is named by its tDn, keeping every attribute as a
 * string and moving them to and from XML. LoadFromXml copies known attributes into fields, puts
 * unknown ones into xtraProperty, and builds the subtree through ClassFactory. WriteXml writes the
 * same attributes back, then the children. The child list is shared by LoadFromXml, AddChild and
 * childWriteXml, and the static Meta objects describe each property and the relative-name pattern
 * that MakeRn follows.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class CoopRtPodPGrpCoopP : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets its four low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0Fu;
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-l3",
        };

        public CoopRtPodPGrpCoopP() : base() {
        }

        public CoopRtPodPGrpCoopP(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is set after the object is attached to pMo. TDnMeta marks tDn as the naming
        /// property, and MakeRn puts it inside brackets.
        /// </summary>
        public CoopRtPodPGrpCoopP(ManagedObject pMo, string tDn) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23, minutes and
        /// seconds. An optional three-digit fraction and an optional '+HH:MM' offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, such as
        /// "created,modified". The empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricPodPGrp", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument is the rn pattern. {[TDn]} marks where the bracketed tDn goes, and
        /// MakeRn builds that same form.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoopRtPodPGrpCoopP", "coopRtPodPGrpCoopP", "rtfabricPodPGrpCoopP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        public override void MarkDirty() {
            // This assigns rather than ORs, so the mask becomes exactly 0x0F whatever it held
            // before.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }

        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills. Unlike the pMo constructors,
            // it sets no parent link.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "coopRtPodPGrpCoopP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, children included. A dirty one writes a
            // bare element plus its children, because every attribute below is written only for
            // All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // With rn empty, the regex removes the longest prefix that ends in '/' with its
                // square brackets balanced. So "a/b/rtfabricPodPGrpCoopP-[x/y]" becomes
                // "rtfabricPodPGrpCoopP-[x/y]", and a dn with no such '/' is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool m = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "rn":
                    // rn can only be derived from dn if the dn attribute came earlier on the
                    // element; otherwise dn still holds its earlier value.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "tCl":
                    this.tCl = r.Value;
                    break;
                case "tDn":
                    this.tDn = r.Value;
                    break;
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    // Any exception in a case lands here, so a value that Add rejected is still
                    // stored under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            if (m) {
                return ;
            }

            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
    				continue;
				}
				// The child is added to the list before it is loaded, so it stays in the list even
				// if its load throws.
				AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
				o.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // A tDn of "x/y" gives "rtfabricPodPGrpCoopP-[x/y]". A null tDn formats as empty,
            // giving "rtfabricPodPGrpCoopP-[]".
            return String.Format("rtfabricPodPGrpCoopP-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the literal "None" whatever the object holds.
            return String.Format("None");
        }

    }
}
