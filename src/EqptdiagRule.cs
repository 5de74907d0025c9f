/*
 * Models an object named by a test type and a trigger, whose attributes load from and write to
 * XML. LoadFromXml fills the fields from attributes, then builds nested children through
 * ClassFactory until the element's end tag; WriteXml writes the fields back and hands the children
 * to childWriteXml. MakeRn composes the relative name from type and trig, matching Meta's
 * "rule-{type}-trig-{trig}" template, and MakePDn gives the fixed parent path "sys/diag". The
 * static metas record each attribute's access type, format pattern or allowed names, and list
 * which child classes Meta admits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    using System.Text.RegularExpressions;

    /// <summary>
    /// abb set indicates the ASIC condition to be diagnosed.
    /// An ASIC health monitoring class defines the behavior of specific ASIC health checkup.
    /// Policy writers can use these classes to configure ASIC health checks based on the system role and ASIC category (device/arch) to be diagnosed.
    /// </summary>
    public class EqptdiagRule:ManagedObject {
        /// <summary>
        /// Fields behind the getter-only properties; none has a setter, so LoadFromXml is the only
        /// shown code that assigns them, and a field whose attribute was missing stays null.
        /// </summary>
        private string childAction;
        private string descr;
        private string freq;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string trig;
        private string type;
        /// <summary>
        /// Value 15, the four lowest bits, which MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> switchMap;

        /// <summary>
        /// Constructor.
        /// </summary>
        public EqptdiagRule() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pMo">Assign this ManagedObject's parent as this instance.</param>
        public EqptdiagRule(ManagedObject pMo) {
            // Links to the parent first, then registers with it; a null pMo cannot work, since the
            // next line calls through it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigning rather than OR-ing resets dirtyMask0 to exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// The childAction property available in apic
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// The descr property available in apic
        /// </summary>
        public string Descr { get { return this.descr; } }

        /// <summary>
        /// The freq property available in apic
        /// </summary>
        public string Freq { get { return this.freq; } }

        /// <summary>
        /// The lcOwn property available in apic
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

        /// <summary>
        /// The modTs property available in apic
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        /// <summary>
        /// The monPolDn property available in apic
        /// </summary>
        public string MonPolDn { get { return this.monPolDn; } }

        /// <summary>
        /// The name property available in apic
        /// </summary>
        public string Name { get { return this.name; } }

        /// <summary>
        /// The ownerKey property available in apic
        /// </summary>
        public string OwnerKey { get { return this.ownerKey; } }

        /// <summary>
        /// The ownerTag property available in apic
        /// </summary>
        public string OwnerTag { get { return this.ownerTag; } }

        /// <summary>
        /// The trig property available in apic
        /// </summary>
        public string Trig { get { return this.trig; } }

        /// <summary>
        /// The type property available in apic
        /// </summary>
        public string Type { get { return this.type; } }

        /// <summary>
        /// Method to add managed object the child list of this MO.
        /// </summary>
        /// <param name="mo">ManagedObject object representing a child managed object.</param>
        public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

        /// <summary>
        /// Converts ManagedObject to XML representation.
        /// </summary>
        /// <param name="w">Xml Writer object</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under eqptdiagRule, the XML class name that Meta declares.
            WriteXml(w, "eqptdiagRule", option);
        }

        /// <summary>
        /// Converts ManagedObject to XML representation.
        /// </summary>
        /// <param name="w">Xml Writer object</param>
        /// <param name="localName">The local name</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty mode skips a clean object entirely; outside All mode no attributes are
            // written, so a dirty object in Dirty mode contributes only its element and its
            // children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                  return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("descr", this.descr);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("freq", this.freq);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("lcOwn", this.lcOwn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("monPolDn", this.monPolDn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("name", this.name);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("ownerKey", this.ownerKey);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("ownerTag", this.ownerTag);
            // An unset rn is rebuilt from dn by dropping everything through the last slash outside
            // square brackets, so "sys/diag/rule-cpu-cache-trig-boot" gives
            // "rule-cpu-cache-trig-boot"; a set rn is written as stored.
            if(option == WriteXmlOption.All)
   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("status", this.status);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("trig", this.trig);
            if(option == WriteXmlOption.All)

                  w.WriteAttributeString("type", this.type);

            // Children are written inside this element with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads ManagedObject from XML representation.
        /// </summary>
        /// <param name="r">Xml Reader object</param>
        /// <param name="Acihandle">Aci handle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element node; once MoveToNextAttribute
            // moves to an attribute, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child
            // created below.
            this.SetHandle(Acihandle);
                            // Visits each attribute once; known names fill fields, and any other
                            // name is kept in xtraProperty under the key Utils.FirstCharUpper
                            // returns for it.
                            while(r.MoveToNextAttribute()) {
                            try {
                                switch(r.Name) {
                                    case "childAction":
                                        this.childAction = r.Value;
                                        break;
                        
                                    case "descr":
                                        this.descr = r.Value;
                                        break;
                        
                                    case "dn":
                                        this.dn = r.Value;
                                        break;
                        
                                    case "freq":
                                        this.freq = r.Value;
                                        break;
                        
                                    case "lcOwn":
                                        this.lcOwn = r.Value;
                                        break;
                        
                                    case "modTs":
                                        this.modTs = r.Value;
                                        break;
                        
                                    case "monPolDn":
                                        this.monPolDn = r.Value;
                                        break;
                        
                                    case "name":
                                        this.name = r.Value;
                                        break;
                        
                                    case "ownerKey":
                                        this.ownerKey = r.Value;
                                        break;
                        
                                    case "ownerTag":
                                        this.ownerTag = r.Value;
                                        break;
                        
                                    case "rn":
                                        // Depends on attribute order: dn must already have been
                                        // read for an empty rn to be derived from it; otherwise
                                        // the empty value is kept.
                                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                        break;
                        
                                    case "status":
                                        this.status = r.Value;
                                        break;
                        
                                    case "trig":
                                        this.trig = r.Value;
                                        break;
                        
                                    case "type":
                                        this.type = r.Value;
                                        break;
                        
                                       default:
                                        // Add is tried first; if it throws, the catch writes the
                                        // key through the indexer, so the load continues with the
                                        // value recorded.
                                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                       
                                        break;
                                }
                            } catch(Exception) {
                               // Any exception raised while handling this attribute, not only one
                               // from Add, ends here, and the raw value is recorded as an extra
                               // property instead of being stored in a field.
                               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                            }
                        }
                        // A self-closing element has no content to read, so the method returns
                        // with the reader still on the last attribute.
                        if(empty) return;
                        // Each Read advances through the content; returning at the first
                        // EndElement works because nested children consume their own end tags
                        // inside their LoadFromXml calls.
                        while(r.Read()) {
                            if(r.NodeType == XmlNodeType.EndElement) return;
                            // Only element nodes create children; text, whitespace and comments
                            // are passed over.
                            if(r.NodeType != XmlNodeType.Element) continue;
                            // ClassFactory chooses the class from the element name, and the child
                            // joins the list before it loads its own attributes and subtree.
                            AciBase child = ClassFactory.CreateObject(r.Name);
                            this.child.Add(child);
                            child.LoadFromXml(r, Acihandle);
                        }
        }

        public override string MakeRn() {
            // Builds the rn from the two Naming properties: type "cpu-cache" with trig "boot"
            // gives "rule-cpu-cache-trig-boot", while null values leave empty slots, as in
            // "rule--trig-".
            return string.Format("rule-{0}-trig-{1}", this.type, this.trig);
        }

        public string MakePDn() {
            // Returns the fixed parent path "sys/diag" regardless of any field.
            return string.Format("sys/diag");
        }
        /// <summary>
        /// The same four privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment","admin","fabric-equipment","ops" };
        
        /// <summary>
        /// Descr allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; Descr, Name, OwnerKey, OwnerTag and Status are the ReadWrite properties
        /// here.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Freq accepts either a pattern of a count followed by :hh:mm:ss and a dot with an
        /// optional three-digit fraction, or a named interval such as every5mins or one-shot.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// LcOwn has no pattern and takes only the listed names, such as local, policy and replica.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// ModTs uses a timestamp pattern with optional milliseconds and an optional +hh:mm offset,
        /// besides the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Name allows up to 64 characters from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// OwnerTag uses the same character set as OwnerKey but caps the length at 64 instead of
        /// 128.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status takes up to three comma-separated words from created, modified and deleted, as in
        /// "created,deleted"; since every part is optional, the pattern also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Trig and Type are the Naming properties, the two values MakeRn formats into the rn, and
        /// each is limited to its listed names.
        /// </summary>
        public static readonly AciPropertyMeta TrigMeta = new AciPropertyMeta("Trig", "trig", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "boot", "defaultValue", "forever", "on-demand", "unspecified" }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Type admits only the listed names, and whichever one is set becomes part of the rn, as
        /// in "rule-usb-bus-trig-on-demand".
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "act2-acc", "asic-scratch", "bcm28p-snake", "bios-mem", "cons-dev", "cpu-cache", "defaultValue", "eobc-mon", "eobcp-lb-sup", "epc-mon", "epcp-lb-sup", "eusb-acc", "extch-fp", "extch-hp", "extch-sprom", "fabp-lb-dis", "fabp-prbs", "fclc-conn", "fcp-lb-dis", "fcp-prbs", "flash-acc", "fpga-reg-chk", "ge-eeprom", "lcfc-conn", "lcp-lb-dis", "lcp-prbs", "leafp-lb-dis", "leafp-prbs", "mem-health", "mgmtp-lb", "mvl10p-snake", "mvl4p-eobc-snake", "nsa-mem", "nvram-cksum", "obfl-acc", "pcie-bus", "pcie-sw", "rtc-test", "spi-cksum", "ssd-acc", "t2-mem", "t2higig-prbs", "unspecified", "usb-bus" }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declares the XML name, the rn template that MakeRn follows, the child classes
        /// EqptdiagSubj, FaultCounts, FaultDelegate and HealthInst, and the thirteen property
        /// metas; childAction is read and written as an attribute but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagRule", "eqptdiagRule", "rule-{type}-trig-{trig}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptdiagSubj","FaultCounts","FaultDelegate","HealthInst" }, new string[] { "access-equipment","admin","fabric-equipment","ops" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FreqMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TrigMeta, TypeMeta });

    }
}
