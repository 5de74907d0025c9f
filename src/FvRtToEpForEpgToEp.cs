/*
 * Holds one managed object that its meta marks OutputOnly, and converts it between object state
 * and XML. LoadFromXml assigns known attributes to the private strings and the inherited dn, rn
 * and status, stores others in xtraProperty, and recursively loads nested elements as children
 * created by ClassFactory. WriteXml emits the same attributes followed by the children. MakeRn
 * forms the relative name from tDn, and the static metas describe the properties and the naming
 * template. The fields have getters only, so they change only through LoadFromXml or the
 * constructor that takes tDn.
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
    public class FvRtToEpForEpgToEp : ManagedObject 
    {

        /// <summary>
        /// A collection of privileges needed to access the following object:
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };

        /// <summary>
        /// This field and lcOwn, modTs and tCl get values only from matching attributes in
        /// LoadFromXml; no constructor sets them.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        /// <summary>
        /// MakeRn builds the relative name from this naming value. It is set only by the
        /// two-argument constructor or by a tDn attribute while loading.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Four low bits set; MarkDirty writes this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public FvRtToEpForEpgToEp () {
        }

        ///<summary>
        /// Make a new FvRtToEpForEpgToEp object and enlist it as the child of pMo.
        ///</summary>
        public FvRtToEpForEpgToEp (ManagedObject pMo) {
            // With no tDn supplied, MakeRn yields "rtdbgacToEpForEpgToEp-[]" until a tDn attribute
            // is loaded.
            SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }

        public FvRtToEpForEpgToEp (ManagedObject pMo, string tDn) {
            // Registration with pMo happens before tDn is stored, so AddManagedObject sees this
            // object with tDn still null.
            SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
            this.tDn = tDn;
        }

        public override void MarkDirty () {
            // This plain assignment discards earlier mask bits and leaves exactly the FLD_MASK0
            // bits set.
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
            WriteXml(w, "fvRtToEpForEpgToEp", option);
        }

        public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Only process if is selected
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Attributes are written only under All, so a dirty object written with Dirty produces
            // an attribute-free element that wraps only its children's output.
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
                // For an empty rn, the regex removes the longest leading text ending in a slash
                // outside any square brackets. For example, dn
                // "uni/ap-b/rtdbgacToEpForEpgToEp-[uni/y]" leaves "rtdbgacToEpForEpgToEp-[uni/y]",
                // since the bracketed slash leaves the balance group unbalanced. Without such a
                // slash, dn comes back unchanged.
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

            // Children are written with the same option and land inside this element because the
            // end tag follows.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
            // This must be captured first: after MoveToNextAttribute the reader is on an
            // attribute, where IsEmptyElement no longer reflects the element.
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
                            // The derivation reads the current dn. If an empty rn precedes the dn
                            // attribute, it uses a previously held dn or stays empty.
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
                            // Other attribute names are kept with their first letter uppercased,
                            // so "bar" becomes key "Bar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Any exception from the switch ends up here. The value is written through the
                    // indexer instead of Add, and parsing continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, and reading on would consume sibling nodes
            // that belong to the parent.
            if (empty) return;
            while (r.Read()) {
                // This break ends at this element's own end tag, because every nested LoadFromXml
                // consumes its child's content through the child's end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the child type from the element name. Adding before loading
                // keeps children in document order.
                AciBase ma = ClassFactory.CreateObject(r.Name);
                child.Add(ma);
                ma.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Make the RN of FvRtToEpForEpgToEp. This function is used by MO's parent Make Dn function to create this MO's Dn.
        /// </summary>
        public override string MakeRn () {
            // For example, tDn "uni/ap-b" gives "rtdbgacToEpForEpgToEp-[uni/ap-b]". A null tDn
            // leaves the brackets empty.
            return string.Format("rtdbgacToEpForEpgToEp-[{0}]", this.tDn);
        }

        public string MakePDn () {
            // This returns the fixed text None; no argument is substituted.
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A value such as year-month-dayThh:mm:ss matches, with an optional three-digit fraction
        /// and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status alone is ReadWrite. Its pattern accepts up to three comma-separated words from
        /// created, modified and deleted, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// This class lists dbgacEpgToEp among its tCl values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgacEpgToEp", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming access here lines up with MakeRn using tDn to form the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// String.Format turns the doubled braces into single ones, giving
        /// "rtdbgacToEpForEpgToEp-{[TDn]}". The privilege list matches AccessPrivilege, and all
        /// seven property metas are listed alphabetically.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpForEpgToEp", "fvRtToEpForEpgToEp", string.Format("rtdbgacToEpForEpgToEp-{{[TDn]}}"), _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }
}
