/*
 * Holds one managed object that its meta marks OutputOnly, and moves it to and from XML.
 * LoadFromXml copies known attributes into the private string fields and into the inherited dn, rn
 * and status, puts unknown attributes into xtraProperty, and then builds nested children through
 * ClassFactory. WriteXml writes the same attributes back and hands the children to childWriteXml.
 * MakeRn builds the relative name from tDn, and the static meta fields describe each property and
 * the naming template. The fields have getters only, so after construction they change only
 * through LoadFromXml or the tDn constructor.
 */
using Calranex.Aci;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci 
{
    /// <summary>
    /// NOTE: U can access this class via your Api.
    /// </summary>
    public class FvRtToEpForEpToEp : ManagedObject 
    {

        /// <summary>
        /// A collection of privileges needed to access the following object:
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };

        /// <summary>
        /// Like lcOwn, modTs and tCl, this field is assigned only from its XML attribute in
        /// LoadFromXml, so it stays null on a newly constructed object.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        /// <summary>
        /// This is the naming value: MakeRn wraps it in brackets and TDnMeta marks it Naming. Only
        /// the two-argument constructor or a tDn attribute sets it.
        /// </summary>
        private string tDn;

        /// <summary>
        /// The low four bits are set; MarkDirty copies this value into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public FvRtToEpForEpToEp () {
        }

        ///<summary>
        /// Make a new FvRtToEpForEpToEp object and enlist it as the child of pMo.
        ///</summary>
        public FvRtToEpForEpToEp (ManagedObject pMo) {
            // The object is linked to the parent without a tDn, so MakeRn gives the prefix with
            // empty brackets until a tDn attribute is loaded.
            SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }

        public FvRtToEpForEpToEp (ManagedObject pMo, string tDn) {
            // The object registers with pMo before tDn is assigned, so anything AddManagedObject
            // reads from this object still sees a null tDn.
            SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
            this.tDn = tDn;
        }

        public override void MarkDirty () {
            // This assigns rather than ORs, so any earlier mask bits are replaced and all four
            // FLD_MASK0 bits end up set.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///Access internal feature: Get childAction.
        ///Function can only be accessed by the Api itself.
        ///</summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        public void AddChild (ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml (System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRtToEpForEpToEp", option);
        }

        public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Only process if is selected
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Every attribute is gated on All, so a Dirty write that passes the check produces an
            // element with no attributes, holding only what childWriteXml adds.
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
                // When rn is empty, the regex strips the longest prefix that ends in a slash lying
                // outside square brackets. For dn "uni/tn-a/rtdbgacToEpForEpToEp-[uni/x]" it
                // removes "uni/tn-a/", because the slash inside the brackets fails the balance
                // check. If there is no such slash, dn is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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

            // Children are written with the same option before the end tag, so they nest inside
            // this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
            // The flag is read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // This uses whatever dn holds at this point. An empty rn that arrives
                            // before the dn attribute is derived from an earlier dn, or stays
                            // empty if dn was unset.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        default:
                            // An unrecognised attribute is kept under its name with the first
                            // character uppercased, so "foo" is stored as "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // An exception raised inside the switch lands here. The value is then stored
                    // through the indexer instead of Add, and the loop goes on with the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would consume the nodes
            // that follow it in the parent.
            if (empty) return;
            while (r.Read()) {
                // The first end tag reached here closes this element. That holds because each
                // child's LoadFromXml reads through its own end tag before control returns.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the child type. The child is appended before it loads, so
                // children keep document order.
                AciBase ma = ClassFactory.CreateObject(r.Name);
                child.Add(ma);
                ma.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Make the RN of FvRtToEpForEpToEp. This function is used by MO's parent Make Dn function to create this MO's Dn.
        /// </summary>
        public override string MakeRn () {
            // For tDn "uni/tn-a" this gives "rtdbgacToEpForEpToEp-[uni/tn-a]". A null tDn formats
            // as empty text, giving "rtdbgacToEpForEpToEp-[]".
            return string.Format("rtdbgacToEpForEpToEp-[{0}]", this.tDn);
        }

        public string MakePDn () {
            // This returns the literal text None; the format string has no placeholders to fill.
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects a four-digit year, month, day, a T, then hours, minutes and seconds,
        /// with an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgacEpToEp", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the only property with Naming access, which matches MakeRn building the name from
        /// tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Doubled braces are escapes in string.Format, so the template reads
        /// "rtdbgacToEpForEpToEp-{[TDn]}". The privileges repeat AccessPrivilege, and the seven
        /// property metas are listed in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpForEpToEp", "fvRtToEpForEpToEp", string.Format("rtdbgacToEpForEpToEp-{{[TDn]}}"), _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }
}
