/*
 * Holds one read-only record of running firmware and converts it to and from an XML element named
 * "firmwareRunning". LoadFromXml copies each known attribute into a private field and keeps
 * unknown ones in xtraProperty. It then creates each nested element through ClassFactory and
 * recurses into it, so a whole subtree loads in one call. WriteXml goes the other way: it writes
 * the attributes, then the children, and the WriteXmlOption decides how much is written. The
 * static AciPropertyMeta and AciMoMeta fields describe each attribute's access type, value pattern
 * and allowed values, and list the privilege names for the object.
 */
using System.Xml;
using System;
using System.Collections.Generic;
using System.Security;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Information about the running firmware.
    /// </summary>
    public class FirmwareRunning : ManagedObject
    {
        /// <summary>
        /// These fields are private and have only getters, so in this class only LoadFromXml
        /// assigns them.
        /// </summary>
        private string biosTs;
        private string biosVer;
        private string childAction;
        private string descr;
        private string internalLabel;
        private string ksFile;
        private string modTs;
        private string mode;
        private string peVer;
        private string sysFile;
        private string ts;
        private string type;
        private string version;
        /// <summary>
        /// Leaves every field null until LoadFromXml fills it.
        /// </summary>
        public FirmwareRunning() { }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo adds this object to its
        /// own children.
        /// </summary>
        public FirmwareRunning(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit of FLD_MASK0 at once instead of marking single fields. FLD_MASK0 is 0xf,
        /// so dirtyMask0 becomes binary 1111.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        //Read Only properties
        public string BiosTs
        {
            get { return biosTs; }
        }

        public string BiosVer
        {
            get { return biosVer; }
        }

        /// <summary>
        /// Unlike the other getters, this one is visible only inside the assembly or to derived
        /// types.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string InternalLabel
        {
            get { return internalLabel; }
        }

        public string KsFile
        {
            get { return ksFile; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Mode
        {
            get { return mode; }
        }

        public string PeVer
        {
            get { return peVer; }
        }

        

        public string SysFile
        {
            get { return sysFile; }
        }

        public string Ts
        {
            get { return ts; }
        }

        public string Type
        {
            get { return type; }
        }

        public string Version
        {
            get { return version; }
        }



        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that does not derive
        /// from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the same element name as Meta's XML name, so the output can be read back by
        /// LoadFromXml.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "firmwareRunning", option);
        }

        /// <summary>
        /// With Dirty, an object that is not dirty writes nothing, not even its children. A dirty
        /// object writes a bare element with no attributes and then passes the option on to its
        /// children. Only All writes the attributes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {

            if (option == WriteXmlOption.Dirty && !IsDirty()) return; 
            
            w.WriteStartElement(localName);

            if(option== WriteXmlOption.All) w.WriteAttributeString("biosTs", biosTs);

            if(option== WriteXmlOption.All) w.WriteAttributeString("biosVer", biosVer);

            if(option== WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

            if(option== WriteXmlOption.All) w.WriteAttributeString("descr", descr);

            if(option== WriteXmlOption.All) w.WriteAttributeString("dn", dn);

            if(option== WriteXmlOption.All) w.WriteAttributeString("internalLabel", internalLabel);

            if(option== WriteXmlOption.All) w.WriteAttributeString("ksFile", ksFile);

            if(option== WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

            if(option== WriteXmlOption.All) w.WriteAttributeString("mode", mode);

            if(option== WriteXmlOption.All) w.WriteAttributeString("peVer", peVer);

            // When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket
            // depth with a balancing group and removes the longest leading part that ends in a '/'
            // outside brackets. For example, "sys/fwstatuscont/running" becomes "running", and
            // "uni/tn-[a/b]/x" becomes "x" because the slash inside the brackets is skipped. A dn
            // with no such slash is written unchanged.
            if(option== WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);

            if(option== WriteXmlOption.All) w.WriteAttributeString("status", status);

            if(option== WriteXmlOption.All) w.WriteAttributeString("sysFile", sysFile);

            if(option== WriteXmlOption.All) w.WriteAttributeString("ts", ts);

            if(option== WriteXmlOption.All) w.WriteAttributeString("type", type);

            if(option== WriteXmlOption.All) w.WriteAttributeString("version", version);

            // Children are written inside this element, after all of its attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. The reader leaves it on this element's
        /// end tag, or still on an attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r,AciHandle Acihandle=null)
        {
            // Read before moving to the attributes, because IsEmptyElement returns false once the
            // reader is on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);//had to add method to set handle later as load is a recursive method

            while (r.MoveToNextAttribute())
            {
                // The try covers the whole switch. If adding to xtraProperty fails, the catch
                // assigns through the indexer instead, so a later value under the same key
                // overwrites the earlier one.
                try
                {
                switch (r.Name)
                {
                    case "biosTs":
                        this.biosTs = r.Value;
                        break;
                    case "biosVer":
                        this.biosVer = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "internalLabel":
                        this.internalLabel = r.Value;
                        break;
                    case "ksFile":
                        this.ksFile = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "mode":
                        this.mode = r.Value;
                        break;
                    case "peVer":
                        this.peVer = r.Value;
                        break;
                    case "rn":
                        // Deriving rn from dn works only if the dn attribute came earlier. If rn
                        // comes first, dn is still unset and an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "sysFile":
                        this.sysFile = r.Value;
                        break;
                    case "ts":
                        this.ts = r.Value;
                        break;
                    case "type":
                        this.type = r.Value;
                        break;
                    case "version":
                        this.version = r.Value;
                        break;
                        default:
                        // An attribute with no matching case is kept under its name as returned by
                        // Utils.FirstCharUpper, so the data is not lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Reading further would consume
            // the parent's following nodes.
            if (isEmpty) return;

            // Returns at the first end tag. This is this element's own end tag only if each
            // child's LoadFromXml, like this one, stops on that child's end tag. Text, whitespace
            // and other node types are skipped.
            while(r.Read()) 
            { 
                if(r.NodeType == XmlNodeType.EndElement) return; 
                if(r.NodeType != XmlNodeType.Element) continue; 
                // The element name picks the class. The child is added to the list before it
                // loads, so it stays listed even if its load throws.
                AciBase aciMo = (AciBase)ClassFactory.CreateObject(r.Name);

                child.Add(aciMo);

            aciMo.LoadFromXml(r, Acihandle);
            }

    	}

        /// <summary>
        /// Same value as the rn given in Meta, so the rn derived from a dn of this object is
        /// "running".
        /// </summary>
        public override string MakeRn()
        {
            return "running";
        }

        /// <summary>
        /// Fixed and independent of the instance. string.Format with no arguments returns the
        /// format string as it is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/fwstatuscont");
        }

        /// <summary>
        /// Holds the same names as the privilege array passed to Meta, but as a separate array, so
        /// editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { 
			"aaa",  "access-connectivity-l1",  "access-connectivity-l2",  "access-connectivity-l3",  "access-connectivity-mgmt",  "access-connectivity-util",  "access-equipment",  "access-protocol-l1",  "access-protocol-l2",  "access-protocol-l3",  "access-protocol-mgmt",  "access-protocol-ops",  "access-protocol-util",  "access-qos",  "admin",  "fabric-connectivity-l1",  "fabric-connectivity-l2",  "fabric-connectivity-l3",  "fabric-connectivity-mgmt",  "fabric-connectivity-util",  "fabric-equipment",  "fabric-protocol-l1",  "fabric-protocol-l2",  "fabric-protocol-l3",  "fabric-protocol-mgmt",  "fabric-protocol-ops",  "fabric-protocol-util",  "nw-svc-device",  "nw-svc-devshare",  "nw-svc-policy",  "ops",  "tenant-connectivity-l1",  "tenant-connectivity-l2",  "tenant-connectivity-l3",  "tenant-connectivity-mgmt",  "tenant-connectivity-util",  "tenant-epg",  "tenant-ext-connectivity-l1",  "tenant-ext-connectivity-l2",  "tenant-ext-connectivity-l3",  "tenant-ext-connectivity-mgmt",  "tenant-ext-connectivity-util",  "tenant-ext-protocol-l1",  "tenant-ext-protocol-l2",  "tenant-ext-protocol-l3",  "tenant-ext-protocol-mgmt",  "tenant-ext-protocol-util",  "tenant-network-profile",  "tenant-protocol-l1",  "tenant-protocol-l2",  "tenant-protocol-l3",  "tenant-protocol-mgmt",  "tenant-protocol-ops",  "tenant-protocol-util",  "tenant-qos",  "tenant-security",  "vmm-connectivity",  "vmm-ep",  "vmm-policy",  "vmm-protocol-ops",  "vmm-security",
		};

        //Read Only Prop Info
        public static readonly AciPropertyMeta BiosTsMeta = new AciPropertyMeta("BiosTs", "biosTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// Read-only and passes 0 and 512 where the timestamp metas pass null, with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta BiosVerMeta = new AciPropertyMeta("BiosVer", "biosVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// Read-write. The pattern allows 0 to 128 characters from the listed set only, so quotes,
        /// angle brackets and '=' are not matched.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// Passes 0 and 256, like RnMeta, with no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// Read-write, unlike most properties here, and bounded by 0 and 512 like BiosVerMeta.
        /// </summary>
        public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null,

		new string[] {  },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta KsFileMeta = new AciPropertyMeta("KsFile", "ksFile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as BiosTs and Ts: a four-digit year, month 01–12, day 00–31 and
        /// hour 00–23, then minutes and seconds, an optional three-digit fraction and an optional
        /// offset. Only a '+' offset is matched. The value list here pairs "defaultValue" with
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

		new string[] {  "defaultValue","never"  },new string[] {"0-4294967295"});
        /// <summary>
        /// The value list names "normal" and "recovery" besides "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

		new string[] {  "defaultValue","normal","recovery"  },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PeVerMeta = new AciPropertyMeta("PeVer", "peVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,

		new string[] {  },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to two "word," items and then an optional last word, where each
        /// word is created, modified or deleted. "created,modified" matches, and so does an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",

		new string[] {  },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SysFileMeta = new AciPropertyMeta("SysFile", "sysFile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

		new string[] {  },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",

		new string[] {  },new string[] {"0-4294967295"});
        /// <summary>
        /// The value list allows "catalog", "controller" and "switch" besides "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,

		new string[] {  "catalog","controller","defaultValue","switch"  },new string[] {"0-4294967295"});
        /// <summary>
        /// Passes 0 and 512 with no pattern, the same as BiosVerMeta and PeVerMeta.
        /// </summary>
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,

		new string[] {  },new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML name "firmwareRunning" and the rn "running" to the
        /// OutputOnly access type. The property array includes the inherited Dn, Rn and Status next
        /// to this class's own fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareRunning", "firmwareRunning", "running", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] { },
			new string[] { 
				"aaa",  "access-connectivity-l1",  "access-connectivity-l2",  "access-connectivity-l3",  "access-connectivity-mgmt",  "access-connectivity-util",  "access-equipment",  "access-protocol-l1",  "access-protocol-l2",  "access-protocol-l3",  "access-protocol-mgmt",  "access-protocol-ops",  "access-protocol-util",  "access-qos",  "admin",  "fabric-connectivity-l1",  "fabric-connectivity-l2",  "fabric-connectivity-l3",  "fabric-connectivity-mgmt",  "fabric-connectivity-util",  "fabric-equipment",  "fabric-protocol-l1",  "fabric-protocol-l2",  "fabric-protocol-l3",  "fabric-protocol-mgmt",  "fabric-protocol-ops",  "fabric-protocol-util",  "nw-svc-device",  "nw-svc-devshare",  "nw-svc-policy",  "ops",  "tenant-connectivity-l1",  "tenant-connectivity-l2",  "tenant-connectivity-l3",  "tenant-connectivity-mgmt",  "tenant-connectivity-util",  "tenant-epg",  "tenant-ext-connectivity-l1",  "tenant-ext-connectivity-l2",  "tenant-ext-connectivity-l3",  "tenant-ext-connectivity-mgmt",  "tenant-ext-connectivity-util",  "tenant-ext-protocol-l1",  "tenant-ext-protocol-l2",  "tenant-ext-protocol-l3",  "tenant-ext-protocol-mgmt",  "tenant-ext-protocol-util",  "tenant-network-profile",  "tenant-protocol-l1",  "tenant-protocol-l2",  "tenant-protocol-l3",  "tenant-protocol-mgmt",  "tenant-protocol-ops",  "tenant-protocol-util",  "tenant-qos",  "tenant-security",  "vmm-connectivity",  "vmm-ep",  "vmm-policy",  "vmm-protocol-ops",  "vmm-security",
			}
			, new AciPropertyMeta[] { BiosTsMeta, BiosVerMeta, DescrMeta, DnMeta, InternalLabelMeta, KsFileMeta, ModTsMeta, ModeMeta, PeVerMeta, RnMeta, StatusMeta, SysFileMeta, TsMeta, TypeMeta, VersionMeta,
			}
			 );
        

    
        /// <summary>
        /// Four bits (0xf). MarkDirty copies all of them into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
        static Dictionary<string, int> propertyIndex = null;
        
        
        
    }
}
