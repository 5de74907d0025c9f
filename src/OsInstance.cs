/*
 * Models an OS instance as a managed object that round-trips through XML. LoadFromXml copies known
 * attributes into private fields. It keeps unknown or unparseable attributes in xtraProperty and
 * builds child objects recursively through ClassFactory. WriteXml emits the same attributes back,
 * filtered by WriteXmlOption, and a dirty mask shared with MarkDirty decides what a Dirty write
 * includes. Only dn, rn, status and the extra properties can appear in that mode. Static
 * AciPropertyMeta and AciMoMeta fields describe each property's XML name, access type and allowed
 * values.
 */
using Calranex.Aci;
using System;
using System.ComponentModel;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci {
    [DisplayNameAttribute("OS")]
    [CategoryAttribute("Virtual External (Aci & UCS) Entity")]
    [DescriptionAttribute("Generic representation for OS that is running on a certain entity, like VM.")]
    public class OsInstance : ManagedObject {

        /// <summary>
        /// Leaves every field at its default; LoadFromXml is what fills the object in.
        /// </summary>
        public OsInstance()  {
        }

        /// <summary>
        /// Links both ways: pMo is first recorded as the parent, then this object is registered
        /// among pMo's children.
        /// </summary>
        public OsInstance(ManagedObject pMo)  {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all four bits of FLD_MASK0, so a following Dirty write includes dn, rn, status and
        /// the extra properties; fields that only an All write emits are not affected.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0; 
        }

        #region "Properties"
        /// <summary>
        /// The same single "admin" entry is repeated as the privilege list inside Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        private string childAction;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Child Action")]
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// dn and rn are held in inherited fields rather than fields declared here; these two metas
        /// pass (uint)0 and 256 where the other string metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta HostnameMeta = new AciPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        private string hostname;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Hostname")]
        [DescriptionAttribute("Fully-qualified Hostname on which this OS is running")]
        public string Hostname {
            get { return hostname; }
        }

        public static readonly AciPropertyMeta KernelNameMeta = new AciPropertyMeta("KernelName", "kernelName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        private string kernelName;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Kernel-name")]
        [DescriptionAttribute("Name of Linux Kernel or name of WIndows OS name")]
        public string KernelName {
            get { return kernelName; }
        }

        public static readonly AciPropertyMeta KernelReleaseMeta = new AciPropertyMeta("KernelRelease", "kernelRelease", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        private string kernelRelease;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Kernel-Release")]
        [DescriptionAttribute("Release number of Linux Kernel or Release number of Windows OS")]
        public string KernelRelease {
            get { return kernelRelease; }
        }

        public static readonly AciPropertyMeta KernelVersionMeta = new AciPropertyMeta("KernelVersion", "kernelVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        private string kernelVersion;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Kernel-Version")]
        [DescriptionAttribute("Version of Linux Kernel or Windows OS")]
        public string KernelVersion {
            get { return kernelVersion; }
        }

        /// <summary>
        /// The string array lists the named values this property may take; TypeMeta and ModTsMeta
        /// use the same slot.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        private string lcOwn;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Local Owner")]
        [DescriptionAttribute("A value that represents the local ownership of the MO")]
        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// The pattern accepts a four-digit year, month and day, a 'T', then two-digit 24-hour
        /// hours, minutes and seconds, an optional three-digit fraction and an optional "+hh:mm"
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        private string modTs;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Modified Timestamp")]
        [DescriptionAttribute("The created modified timestamp")]
        public string ModTs {
            get { return modTs; }
        }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        private string name;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Name")]
        [DescriptionAttribute("Name of the OS instance")]
        public string Name {
            get { return name; }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property here; the pattern accepts up to three of created, modified
        /// or deleted joined by commas, such as "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "Linux", "PnuOS", "Solaris", "VMWareESX", "Windows", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        private string type;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Type")]
        [DescriptionAttribute("Type of OS - like linux, Solaris, vmware etc.")]
        public string Type {
            get { return type; }
        }

        /// <summary>
        /// Stored as ushort, so any value above 65535 cannot be held in the field and goes through
        /// the catch in LoadFromXml instead.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        private ushort uid;
        [CategoryAttribute("Core Properties")]
        [DisplayNameAttribute("Uid")]
        [DescriptionAttribute("User ID")]
        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// One bit per attribute group a Dirty write can include: 1 for dn, 2 for rn, 4 for status,
        /// 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        
        /// <summary>
        /// Ties the class name to the XML element name "osInstance" and lists twelve property
        /// metas; ChildAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OsInstance",
                                          "osInstance",
                                          "os",
                                          _VersionMeta.Version102j,
                                          AciMoMeta.AccessType.InputOutput,
                                          new string[] {},
                                          new string[] { "admin" },
                                          new AciPropertyMeta[] { DnMeta, HostnameMeta, KernelNameMeta, KernelReleaseMeta, KernelVersionMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta, UidMeta }
        );
        #endregion
        
        #region "PropertyMap"
        private static Dictionary<string, int> propertyIndex;

        #endregion

        /// <summary>
        /// Appends to the same child list that childWriteXml writes out.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        #region "WriteXml/LoadFromXml"
        /**
         * WriteXml 
         * Write the content of MO inside this function.
         * API caller can call this to generate an XML representation of the MO.
        **/
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            // Delegates with the element name "osInstance".
            WriteXml(w, "osInstance", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated on All are skipped both under Dirty and under any other option.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("hostname", hostname);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelName", kernelName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelRelease", kernelRelease);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelVersion", kernelVersion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            // When rn is empty, it is derived from dn by removing everything up to the last slash
            // that is not inside square brackets; group d tracks bracket depth. For example,
            // "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the brackets is at
            // depth 1 and is rejected.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
            // "Uid" is present in xtraProperty when the uid attribute failed to parse on load;
            // skipping here keeps a second uid attribute from being written.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0)) {
                // Keys are written with the first character lowered, turning the FirstCharUpper
                // applied on load back into an attribute name.
                foreach (string xtraPropKey in xtraProperty.Keys) { 
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null){ 
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false. A true value means there is no child
            // content to read.
            bool colonInName = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // each child.
            SetHandle(Acihandle);
           
            while (r.MoveToNextAttribute()) 
            {
                try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "hostname":
                        hostname = r.Value;
                        break;
                    case "kernelName":
                        kernelName = r.Value;
                        break;
                    case "kernelRelease":
                        kernelRelease = r.Value;
                        break;
                    case "kernelVersion":
                        kernelVersion = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        // Derives an empty rn from dn as WriteXml does; this only works if the dn
                        // attribute came earlier in the attribute order.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on non-numeric or out-of-range text, which
                        // sends control to the catch below.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                default:
                        // Add throws on a repeated key, for example when "foo" and "Foo" both map
                        // to "Foo"; the catch then overwrites the entry with the later value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any attribute that fails to parse, such as a uid outside 0 to 65535, is kept
                    // as an extra property instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!colonInName) {
            // Reads until this element's end tag, passing over text, whitespace and other
            // non-element nodes.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                    // Each child element becomes an object created from its element name and is
                    // added before loading. The child's LoadFromXml consumes its own subtree, so
                    // this loop resumes after it.
                    AciBase localNamedMo = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add((AciBase)localNamedMo);
                    (localNamedMo).LoadFromXml(r, Acihandle);
            }
            }
        }
        #endregion

        #region "Identification"
        /// <summary>
        /// Returns the literal "None" regardless of dn or any other field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #endregion
    }
}
