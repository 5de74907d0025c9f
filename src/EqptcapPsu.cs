/*
 * Holds one power supply capability entry as a managed object and moves it to and from XML.
 * LoadFromXml copies an element's attributes into the private strings, keeps unrecognised ones in
 * xtraProperty, then creates each nested element through ClassFactory and loads it. WriteXml emits
 * those attributes again and then the children. MakeRn joins vendor, model and version in the
 * order given by the rn pattern in Meta, and the static meta fields describe the properties and
 * the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptcapPsu : ManagedObject
    {
        //Properties
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String model;
        private String vendor;
        private String version;
 
        //Filters
        private const uint FLD_MASK0 = 0x0000000f; // 00000000 00000000 00000000 00001111
        
        //Access Privileges
        public static string[] AccessPrivilege  = new string[] {"admin"};

        public override void MarkDirty() {
            // Assigns 0x0f, the four low bits, to dirtyMask0 instead of OR-ing, so any other bit
            // set there before is cleared.
            dirtyMask0 = FLD_MASK0;
        }
        
        //ctor
        public EqptcapPsu() {}

        public EqptcapPsu(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        //Property Access
        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        public String LcOwn {
            get {
                return lcOwn;
            }
        }

        public String ModTs {
            get {
                return modTs;
            }
        }

        public String Model {
            get {
                return model;
            }
        }

        public String Vendor {
            get {
                return vendor;
            }
        }

        public String Version {
            get {
                return version;
            }
        }

        //Operations
        
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapPsu", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // With option Dirty, an object that is not dirty produces no output, not even for its
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            // Each attribute below is written only for option All; any other option yields a bare
            // element whose content comes only from its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction",childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn",dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn",lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs",modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("model",model);
            // When rn is empty and dn is set, rn comes from dn: the regex removes all text up to
            // the last slash lying outside square brackets, tracking depth with the balancing
            // group d. For example capabilities/psu-a-model-b-version-[1/2] yields
            // psu-a-model-b-version-[1/2].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn",String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status",status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("vendor",vendor);
            if (option == WriteXmlOption.All) w.WriteAttributeString("version",version);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because after moving onto an attribute IsEmptyElement no longer
            // reflects the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "model": model = r.Value; break;
                        // Because attributes are read in document order, an empty rn can only be
                        // filled from dn when dn came earlier; a non-empty rn is used unchanged.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "vendor": vendor = r.Value; break;
                        case "version": version = r.Value; break;
                        default: xtraProperty.Add((Utils.FirstCharUpper(r.Name)), r.Value); break;
                    }
                }
                catch {
                    // Any exception in the switch, including from the Add above, makes the value
                    // go in by indexer under the same key, overwriting an earlier one.
                    xtraProperty[(Utils.FirstCharUpper(r.Name))] = r.Value;
                }
            }
            // A self-closing element has no child nodes, so reading further would move outside it.
            if (empty) return;
            // Skips non-element nodes and ends at the first end tag; each child's LoadFromXml must
            // read through its own end tag, as this one does, so the next Read reaches a sibling.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase pChild = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)pChild);
                pChild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Vendor X, model M1 and version 2 produce psu-X-model-M1-version-2; null fields
            // format as empty, producing psu--model--version-.
            var rn = String.Format("psu-{0}-model-{1}-version-{2}", vendor, model, version);;
            return rn;
        }

        public string MakePDn() {
            // Always returns the fixed string capabilities, since the format holds no
            // placeholders.
            var pDn = String.Format("capabilities");;
            return pDn;
        }
        
        /// <summary>
        /// Vendor, model and version are the Naming properties, the same three MakeRn places in the
        /// name; status alone is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes year-month-day, a T, hours, minutes and seconds, optional
        /// three-digit fractions and an optional plus-sign offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[]{"0-4294967295"});

        /// <summary>
        /// Its rn pattern has to agree with MakeRn; six child class names are listed, followed by
        /// the eight property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapPsu", "eqptcapPsu", "psu-{vendor}-model-{model}-version-{version}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"ActrlcapRule", "EqptcapMfgDef", "EqptcapPhysicalDef", "L1capRule", "L2capRule", "L3capRule"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, ModelMeta, RnMeta, StatusMeta, VendorMeta, VersionMeta});
    }
}
