/*
 * Models a read-only relation object whose relative name embeds the DN of its target, with an XML
 * round trip and static metadata. There are no setters: LoadFromXml fills every field, and the
 * two-argument constructor can also seed tDn. WriteXml gates each attribute on the option alone.
 * In full output everything is written; in Dirty mode the element carries no attributes and only
 * the children are written, provided IsDirty holds. Unknown or failing attributes are kept in
 * xtraProperty, but this WriteXml has no loop that writes them back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvnsRtALDevToVlanInstP : ManagedObject {

        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "access-connectivity-l2",
            "admin",
        };

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Covers only the four shared bits, because the class has no writable attributes of its
        /// own.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;

        public FvnsRtALDevToVlanInstP() {
        }

        /// <summary>
        /// Links the parent first and then registers this object among its children.
        /// </summary>
        public FvnsRtALDevToVlanInstP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same as above but also stores the target DN, which MakeRn needs to build the relative
        /// name.
        /// </summary>
        public FvnsRtALDevToVlanInstP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Sets all four shared bits, so IsDirty can report true and a dirty write still
            // reaches the children.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string TCl {
            get { return tCl; }
        }

        public string TDn {
            get { return tDn; }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvnsRtALDevToVlanInstP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode with nothing dirty writes nothing, children included.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute depends only on the option, so a dirty write yields an empty element
            // followed by its children.
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("lcOwn", lcOwn);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("modTs", modTs);
            // The bracket-aware regex matters here: the rn itself contains slashes inside
            // brackets. dn "x/rtvnsALDevToVlanInstP-[uni/tn-a/lDevVip-b]" loses only "x/" and
            // keeps the bracketed DN whole.
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("rn", (!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn)) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("status", status);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("tCl", tCl);
            if ((option != WriteXmlOption.Dirty)) w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, which would change what IsEmptyElement reports.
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
                            // Derives rn from dn only if dn was already read earlier in the
                            // attribute order.
                            rn = (!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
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
                            // Unknown attributes are kept with their first character raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // If the switch throws, the value is stored by indexer instead, overwriting
                    // any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) return;
            // Stops at this element's own closing tag; children consume their own subtrees.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Child class chosen by element name, added before its contents are loaded.
                AciBase managedObject = ((AciBase) ClassFactory.CreateObject(r.Name));
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // With tDn "uni/tn-a/lDevVip-b", gives "rtvnsALDevToVlanInstP-[uni/tn-a/lDevVip-b]".
            return string.Format("rtvnsALDevToVlanInstP-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the literal text "None" rather than a computed parent path.
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Target class is one of a fixed set of values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsALDev", "vnsLDevVip"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming attribute, limited to 0 to 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Output-only descriptor with an empty list of allowed child classes and the rn template
        /// built on the bracketed target DN.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtALDevToVlanInstP", "fvnsRtALDevToVlanInstP", "rtvnsALDevToVlanInstP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
