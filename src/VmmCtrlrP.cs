/*
 * Holds one controller configuration object as string attributes plus a numeric uid, and moves it
 * to and from XML elements named vmmCtrlrP. Writable properties run DataAnnotations validation in
 * their setters and then set a bit in dirtyMask0. WriteXml reads those bits under the Dirty option
 * so that only changed attributes are sent. LoadFromXml fills the fields straight from attributes,
 * bypassing setters, validation and the dirty mask. It keeps unknown or unparsable attributes in
 * xtraProperty and builds a child object through ClassFactory for each nested element. The static
 * meta objects give each attribute's XML name, access and allowed values, and the class meta ties
 * them to the ctrlr-{name} naming that MakeRn produces.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Timers;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp;

namespace Calranex.Aci
{
    /// <summary>
    /// Virtual Machine Manager Controller configuration
    /// </summary>
    public class VmmCtrlrP : ManagedObject
    {
        /// <summary>
        /// Holds the same two privileges that are passed to Meta at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-policy" };
        
        private string childAction;
        private string configIssues;
        private string domName;
        private string dvsVersion;
        private string hostOrIp;
        private string inventoryTrigSt;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private string port;
        private string rootContName;
        private string scope;
        private string statsMode;
        private ushort uid;
        public VmmCtrlrP()
        {
        }
        
        /// <summary>
        /// Links the object both ways: it records pMo as its parent and then registers itself in
        /// pMo's children, so no separate AddChild call is needed.
        /// </summary>
        public VmmCtrlrP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// FLD_MASK0 already covers every named bit, so the OR evaluates to 0x1FFF and sets all
        /// thirteen bits from 0x1 through 0x1000. A later Dirty write then emits dn, rn, status,
        /// the extra properties and the nine writable fields, provided IsDirty reports the object
        /// as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (FLD_MASK0_DVSVERSION | FLD_MASK0_HOSTORIP | FLD_MASK0_INVENTORYTRIGST | FLD_MASK0_MODE | FLD_MASK0_NAME | FLD_MASK0_PORT | FLD_MASK0_ROOTCONTNAME | FLD_MASK0_SCOPE | FLD_MASK0_STATSMODE | FLD_MASK0);
        }

        
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ConfigIssues
        {
            get
            {
                return configIssues;
            }
        }


        public string DomName
        {
            get
            {
                return domName;
            }
        }

        /// <summary>
        /// The anchored alternation accepts one listed word per value and is case-sensitive; the
        /// same holds for the other enumerated setters below.
        /// </summary>
        [RegularExpression("^(5.1|5.5|defaultValue|unmanaged)$")]
        public string DvsVersion
        {
            get
            {
                return dvsVersion;
            }
            set
            {
                // ValidateProperty checks the value against this property's attribute and throws
                // ValidationException on a mismatch, so a rejected value leaves both the field and
                // dirtyMask0 unchanged. Null and empty strings pass a regular-expression check.
                // Every setter below repeats this validate, mark, store order.
                var context = new ValidationContext(this, null, null) { MemberName = "DvsVersion" };
                Validator.ValidateProperty(value, context);
                // Nothing in this class clears the bit. Assigning a value identical to the current
                // one still sets it, so a Dirty write resends the attribute.
                dirtyMask0 |= FLD_MASK0_DVSVERSION;
                dvsVersion = value;
            }
        }

        [RegularExpression("^[a-zA-Z0-9][a-zA-Z0-9_.-]+$")]
        public string HostOrIp
        {
            get
            {
                return hostOrIp;
            }
            set
            {
                var context = new ValidationContext(this, null, null) { MemberName = "HostOrIp" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_HOSTORIP;
                hostOrIp = value;
            }
        }

        /// <summary>
        /// Accepts one of three words, for example "triggered"; "Triggered" fails because the match
        /// is case-sensitive.
        /// </summary>
        [RegularExpression("^(defaultValue|triggered|untriggered)$")]
        public string InventoryTrigSt
        {
            get
            {
                return inventoryTrigSt;
            }
            set
            {
                var context = new ValidationContext(this, null, null) { MemberName = "InventoryTrigSt" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_INVENTORYTRIGST;
                inventoryTrigSt = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Only default, defaultValue and n1kv pass; any other text throws before the field or its
        /// dirty bit changes.
        /// </summary>
        [RegularExpression("^(default|defaultValue|n1kv)$")]
        public string Mode
        {
            get
            {
                return mode;
            }
            set
            {
                var context = new ValidationContext(this, null, null) { MemberName = "Mode" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_MODE;
                mode = value;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// Takes one to 64 characters from letters, digits, hyphen, dot, colon and underscore. A
        /// 65-character value or one containing a space or slash fails.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Name feeds MakeRn, so changing it changes the relative name this object reports.
                var context = new ValidationContext(this, null, null) { MemberName = "Name" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// The pattern takes a port number in range or the meta's named value. Any other
        /// non-numeric port fails validation rather than being stored.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Port
        {
            get
            {
                return port;
            }
            set
            {
                // Leading zeros fail because only the single-digit branch lets a value start with
                // 0: "0" and "8080" pass, while "08" and "65536" fail.
                var context = new ValidationContext(this, null, null) { MemberName = "Port" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_PORT;
                port = value;
            }
        }

        /// <summary>
        /// Caps the value at 512 characters with no minimum length, so an empty string or null
        /// passes.
        /// </summary>
        [StringLength(512)]
        public string RootContName
        {
            get
            {
                return rootContName;
            }
            set
            {
                var context = new ValidationContext(this, null, null) { MemberName = "RootContName" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_ROOTCONTNAME;
                rootContName = value;
            }
        }

        /// <summary>
        /// Accepts exactly one of the six listed words; "VM" fails although "vm" passes.
        /// </summary>
        [RegularExpression("^(MicrosoftSCVMM|defaultValue|iaas|network|unmanaged|vm)$")]
        public string Scope
        {
            get
            {
                return scope;
            }
            set
            {
                var context = new ValidationContext(this, null, null) { MemberName = "Scope" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_SCOPE;
                scope = value;
            }
        }

        /// <summary>
        /// Accepts defaultValue, disabled, enabled or unknown and nothing else.
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled|unknown)$")]
        public string StatsMode
        {
            get
            {
                return statsMode;
            }
            set
            {
                var context = new ValidationContext(this, null, null) { MemberName = "StatsMode" };
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_STATSMODE;
                statsMode = value;
            }
        }

        /// <summary>
        /// Has no setter; only LoadFromXml assigns it, and it stays 0 when the uid attribute is
        /// missing or fails to parse.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        
        /// <summary>
        /// Only appends mo to this object's child list. Unlike the parent constructor, it does not
        /// call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
       /// <summary>
       /// Uses vmmCtrlrP, the XML name Meta gives this class, as the element name and passes the
       /// option through.
       /// </summary>
       public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
       {
            WriteXml(w, "vmmCtrlrP", option);
        }
        
        /// <summary>
        /// Writes one element whose attribute set depends on option. All writes everything, Dirty
        /// writes only attributes whose bit in dirtyMask0 is set, and any other option writes
        /// everything except the attributes guarded by option == All. Attributes come first in a
        /// fixed order, then the extra properties, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            

            // With Dirty and nothing changed, no element is written at all, not even an empty one,
            // so the children of a clean object are skipped as well.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            
            // childAction, configIssues, domName, lcOwn, modTs, monPolDn and uid have no dirty bit
            // and are written only under All.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("configIssues", this.configIssues);
            
            // The low four bits of dirtyMask0 have no named constant: 0x1 guards dn, 0x2 guards
            // rn, 0x4 guards status and 0x8 guards the extra properties. In this class only
            // MarkDirty sets them.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", this.dn);
            
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("domName", this.domName);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DVSVERSION) != 0)
                w.WriteAttributeString("dvsVersion", this.dvsVersion);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_HOSTORIP) != 0)
                w.WriteAttributeString("hostOrIp", this.hostOrIp);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INVENTORYTRIGST) != 0)
                w.WriteAttributeString("inventoryTrigSt", this.inventoryTrigSt);
            
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODE) != 0)
                w.WriteAttributeString("mode", this.mode);
            
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0)
                w.WriteAttributeString("port", this.port);
            
            // When rn is empty, it is derived from dn by deleting everything up to the last slash
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // the conditional rejects a match while any bracket is still open. For example,
            // "uni/a/ctrlr-vc1" gives "ctrlr-vc1" and "uni/a/x-[p/q]" gives "x-[p/q]". If no such
            // slash exists, Replace leaves dn unchanged.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ROOTCONTNAME) != 0)
                w.WriteAttributeString("rootContName", this.rootContName);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SCOPE) != 0)
                w.WriteAttributeString("scope", this.scope);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATSMODE) != 0)
                w.WriteAttributeString("statsMode", this.statsMode);
            
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", this.status);
            
            // A uid that failed to parse on load sits in xtraProperty under "Uid", and the loop
            // below writes that raw text. Skipping this attribute keeps uid from appearing twice
            // on the element.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            
            // The foreach is the body of this if. Under Dirty, either every extra property is
            // written (when bit 0x8 is set) or none is; there is no dirty tracking per key.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            foreach (string prop in this.xtraProperty.Keys)
            {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
            }
           
            // Children are written inside this element, before WriteEndElement closes it, and
            // receive the same option.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the current element's attributes into fields. Unless the element is empty, it then
        /// loads each nested element as a child until this element's end tag. Values are stored as
        /// text without going through the setters, so no validation runs and dirtyMask0 is left as
        /// it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The value must be captured before MoveToNextAttribute, because once the reader sits
            // on an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child loads; each child receives the same handle
            // through its own LoadFromXml call.
            SetHandle( Acihandle );

            // Every attribute is stored somewhere. Known names go to their field; any other name
            // goes to xtraProperty under the key returned by Utils.FirstCharUpper.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                            
                        case "configIssues":
                            configIssues = r.Value;
                            break;
                            
                        case "dn":
                            dn = r.Value;
                            break;
                            
                        case "domName":
                            domName = r.Value;
                            break;
                            
                        case "dvsVersion":
                            dvsVersion = r.Value;
                            break;
                            
                        case "hostOrIp":
                            hostOrIp = r.Value;
                            break;
                            
                        case "inventoryTrigSt":
                            inventoryTrigSt = r.Value;
                            break;
                            
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                            
                        case "modTs":
                            modTs = r.Value;
                            break;
                            
                        case "mode":
                            mode = r.Value;
                            break;
                            
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                            
                        case "name":
                            name = r.Value;
                            break;
                            
                        case "port":
                            port = r.Value;
                            break;
                            
                        case "rn":
                            // An empty rn is rebuilt from dn only if the dn attribute came earlier
                            // on the element; otherwise dn still holds its earlier value and the
                            // empty text is kept.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break;
                            
                        case "rootContName":
                            rootContName = r.Value;
                            break;
                            
                        case "scope":
                            scope = r.Value;
                            break;
                            
                        case "statsMode":
                            statsMode = r.Value;
                            break;
                            
                        case "status":
                            status = r.Value;
                            break;
                            
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, for example "70000" or "abc". The catch below then keeps
                            // the text as an extra property.
                            uid = XmlConvert.ToUInt16( r.Value );
                            break;
                            
                        default:
                            // Each unrecognized attribute is kept, so WriteXml can later write it
                            // back through the xtraProperty loop.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Anything thrown inside the switch ends here. The raw value is stored with
                    // the indexer, which replaces an existing key rather than adding a second one,
                    // so the attribute's text is not lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element such as <vmmCtrlrP/> has no end tag, so reading further would
            // consume the parent's remaining content.
            if(isEmptyElement) return;
            
           // Text, whitespace and other non-element nodes are skipped. The first EndElement
           // reached at this level is this element's own end tag, because each child's LoadFromXml
           // consumes its own content.
           while ( r.Read() )
           {
               if ( r.NodeType == XmlNodeType.EndElement )
                    break;

                if ( r.NodeType != XmlNodeType.Element )
                    continue;
                
                // ClassFactory picks the child class from the element name. The child is added to
                // the list before it loads, so it is kept even if its own loading stops partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml( r, Acihandle);
            }
        }
       
        /// <summary>
        /// Builds the relative name from name, matching the ctrlr-{name} pattern in Meta. A name of
        /// vc1 gives ctrlr-vc1, and a null name gives "ctrlr-" alone.
        /// </summary>
        public override string MakeRn()
        {
             return string.Format("ctrlr-{0}",name);
        }

        /// <summary>
        /// Returns the same fixed text whatever the object's name or parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        

        /// <summary>
        /// The pattern allows up to nine comma-terminated issue codes followed by at most one more,
        /// so "invalid-statsP,missing-infra-vlan" is a valid list of two.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|not-applicable|invalid-mcastAddr|invalid-usraccp|missing-ns-ctrlr-assoc|invalid-statsP|missing-infra-vlan|invalid-CtrlrAssoc|domain-not-deployable|invalid-vxlanNs),){0,9}(defaultValue|not-applicable|invalid-mcastAddr|invalid-usraccp|missing-ns-ctrlr-assoc|invalid-statsP|missing-infra-vlan|invalid-CtrlrAssoc|domain-not-deployable|invalid-vxlanNs){0,1}", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta DomNameMeta = new AciPropertyMeta("DomName", "domName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta DvsVersionMeta = new AciPropertyMeta("DvsVersion", "dvsVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "5.1", "5.5", "defaultValue", "unmanaged", }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta HostOrIpMeta = new AciPropertyMeta("HostOrIp", "hostOrIp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[a-zA-Z0-9][a-zA-Z0-9_.-]+", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta InventoryTrigStMeta = new AciPropertyMeta("InventoryTrigSt", "inventoryTrigSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "triggered", "untriggered", }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295" });
        /// <summary>
        /// Accepts a timestamp with date, T, time, optional three-digit milliseconds and an
        /// optional +hh:mm offset, or one of the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "default", "defaultValue", "n1kv", }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// The naming property uses the same character rule as the Name setter, but without the
        /// anchors the setter's attribute adds.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Unlike the other properties, this range is 0 to 65535, and defaultValue is the one named
        /// value; the Port setter's pattern accepts the same set.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", }, new string[] {"0-65535" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta RootContNameMeta = new AciPropertyMeta("RootContName", "rootContName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "MicrosoftSCVMM", "defaultValue", "iaas", "network", "unmanaged", "vm", }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta StatsModeMeta = new AciPropertyMeta("StatsMode", "statsMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "unknown", }, new string[] {"0-4294967295" });
        /// <summary>
        /// Status takes up to three of created, modified and deleted, separated by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295" });

        /// <summary>
        /// The class meta repeats the XML name and the ctrlr-{name} rule used by WriteXml and
        /// MakeRn. It also lists the child class names and the privilege pair, and includes every
        /// property meta above, eighteen in all.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmCtrlrP", "vmmCtrlrP", "ctrlr-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CompPolCont", "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VmmRsAcc", "VmmRsCtrlrPMonPol", "VmmRsMcastAddrNs", "VmmRsMgmtEPg", "VmmRsVmmCtrlrP", "VmmRsVxlanNs", "VmmRsVxlanNsDef", "VmmRtBaseCtrlrP", "VmmRtCtrlrP", "VmmRtVmmCtrlrP" }, new string[] {"admin", "vmm-policy" }, new AciPropertyMeta[] { ConfigIssuesMeta, DnMeta, DomNameMeta, DvsVersionMeta, HostOrIpMeta, InventoryTrigStMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, PortMeta, RnMeta, RootContNameMeta, ScopeMeta, StatsModeMeta, StatusMeta, UidMeta }) ;
        
        /// <summary>
        /// Thirteen bits, 0x1 through 0x1000. The low four are used as literals in WriteXml, and
        /// the nine constants below name the rest.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFF;
        /// <summary>
        /// Each writable property owns one bit, and its setter ORs that bit in. The bits run from
        /// 0x10 for DvsVersion to 0x1000 for StatsMode, and WriteXml tests the same constant under
        /// Dirty.
        /// </summary>
        private const uint FLD_MASK0_DVSVERSION = 0x10;
        private const uint FLD_MASK0_HOSTORIP = 0x20;
        private const uint FLD_MASK0_INVENTORYTRIGST = 0x40;
        private const uint FLD_MASK0_MODE = 0x80;
        private const uint FLD_MASK0_NAME = 0x100;
        private const uint FLD_MASK0_PORT = 0x200;
        private const uint FLD_MASK0_ROOTCONTNAME = 0x400;
        private const uint FLD_MASK0_SCOPE = 0x800;
        private const uint FLD_MASK0_STATSMODE = 0x1000;

    }
    
}
