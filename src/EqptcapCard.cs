/*
 * Holds one read-only descriptor named by vendor, model and version strings, and moves it to and
 * from XML. LoadFromXml copies each attribute into a string field, keeps unknown attributes in
 * xtraProperty, then builds nested elements through ClassFactory and loads each in turn. WriteXml
 * emits the attributes in name order followed by the children. MakeRn joins vendor, model and
 * version in the form Meta declares, and an empty rn falls back to the tail of dn on both load and
 * write.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
	using System.Linq;
	using System.Xml;
	using System.Text.RegularExpressions;

    
    /// <summary>
    /// Same load and write layout as EqptTempHist5min, but every field is a string, so no attribute
    /// can fail a type conversion.
    /// </summary>
    public class EqptcapCard : ManagedObject {
        public EqptcapCard() {
        }
        
        /// <summary>
        /// Sets the parent reference first, then has pMo register this object; a null pMo fails no
        /// later than that second call.
        /// </summary>
        public EqptcapCard(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        protected internal string ChildAction {
            get { return childAction; }
        }
        
        private string childAction;
        /// <summary>
        /// Each field is a private string that, within this class, only LoadFromXml assigns; before
        /// loading, all are null.
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }
        
        private string lcOwn;
        public string ModTs {
            get { return modTs; }
        }
        
        private string modTs;
        public string Model {
            get { return model; }
        }
        
        private string model;
        public string Vendor {
            get { return vendor; }
        }
        
        private string vendor;
        public string Version {
            get { return version; }
        }
        
        private string version;

        /// <summary>
        /// The cast throws for anything that is not an AciBase; Meta names six child classes, but
        /// nothing here checks mo against them.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0; WriteXml consults IsDirty only in Dirty mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        private const uint FLD_MASK0 = 15U;
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapCard", option);
        }            
        
        /// <summary>
        /// Attributes are written only for WriteXmlOption.All; in Dirty mode a dirty card yields an
        /// element with no attributes around its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("model", model);
            }
            if ((option == WriteXmlOption.All)) {
                // Same rn fallback as on load: with rn empty and dn
                // "capabilities/card-v-model-m-version-1", the written rn is
                // "card-v-model-m-version-1".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("vendor", vendor);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("version", version);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because IsEmptyElement reads false once the
            // reader is on an attribute.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
                try
                {
                    switch (r.Name)
                    {
                        
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        
                        case "dn":
                        dn = r.Value;
                        break;
                        
                        case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                        
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        
                        case "model":
                        this.model = r.Value;
                        break;
                        
                        case "rn":
                        // The fallback to dn only works if dn appears before rn among the
                        // element's attributes.
                        rn = (string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                        
                        case "status":
                        this.status = r.Value;
                        break;
                        
                        case "vendor":
                        this.vendor = r.Value;
                        break;
                        
                        case "version":
                        this.version = r.Value;
                        break;
                        default:
                        // Unknown attributes go to xtraProperty; since the named cases do no
                        // conversion, the catch is reached through this Add rather than through a
                        // parse.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                     this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            if (empty) {
                return;
            }
            // Stops at this element's own end tag, so each nested element must consume its whole
            // subtree in its LoadFromXml.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // Children are created from the element name, added to the list, then loaded with
                // the same handle.
                AciBase b = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Joins the three Naming fields, so vendor "v", model "m" and version "1" give
            // "card-v-model-m-version-1"; a null field becomes an empty segment.
            return string.Format(@"card-{0}-model-{1}-version-{2}", vendor, model, version);
        }
        
        public string MakePDn() {
            // Returns the fixed text "capabilities", the same for every instance.
            return string.Format(@"capabilities");
        }
        
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists the strings defaultValue, implicit, local, policy, replica and resolveOnBehalf
        /// with the property, while LoadFromXml accepts any text for lcOwn.
        /// </summary>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Model, vendor and version are the Naming properties, each given the bounds 1 and 512,
        /// and they are exactly the values MakeRn joins.
        /// </summary>
        public readonly static AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        
        public readonly static AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Names six child classes, grants only the admin privilege and lists the eight property
        /// metas; its rn template matches MakeRn.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("EqptcapCard", "eqptcapCard", "card-{vendor}-model-{model}-version-{version}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ActrlcapRule", "EqptcapMfgDef", "EqptcapPhysicalDef", "L1capRule", "L2capRule", "L3capRule"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ModelMeta, RnMeta, StatusMeta, VendorMeta, VersionMeta});
        
        /// <summary>
        /// Meta's privilege list kept again as its own array, so changes to one do not reach the
        /// other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
    }
}
#pragma warning restore 1591
