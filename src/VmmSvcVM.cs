/*
 * Holds one read-only record named by vmName. It is filled from an XML element and written back
 * out as the same attributes. LoadFromXml copies known attributes into private fields, sends
 * unknown or failing ones to xtraProperty, and loads child elements recursively through
 * ClassFactory. WriteXml writes the fields as attributes and then calls childWriteXml for the
 * children. The static AciPropertyMeta fields and Meta describe each attribute's limits, and the
 * class's XML tag, rn template and child class. No public setters exist, so fields change only
 * through LoadFromXml, and in Dirty mode WriteXml writes none of this class's attributes.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class VmmSvcVM : ManagedObject {

        /// <summary>
        /// Filled by LoadFromXml and written back only when WriteXml runs with WriteXmlOption.All;
        /// code outside the class reaches it only through the protected internal ChildAction
        /// getter.
        /// </summary>
        private  string  childAction;  // protected object
        private  string  ctrlrName;
        private  string  lcOwn;
        private  string  modTs;
        private  string  name;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, matching the "svcvm-{vmName}"
        /// template in Meta.
        /// </summary>
        private  string  vmName; // naming

        /// <summary>
        /// Covers the four low bits (0b1111). Only MarkDirty writes it here, and no per-field
        /// constants exist, because every attribute below is written only in All mode.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0b1111;  //fld bitmask

        /// <summary>
        /// Holds the same three privileges as Meta.accessPrivilege. It is public static and not
        /// readonly, so callers can replace the array.
        /// </summary>
        public static string[]  AccessPrivilege = new string[]  { "admin", "tenant-epg", "vmm-connectivity" };

        /// <summary>
        /// Each AciPropertyMeta records an attribute's C# name, XML name, type, access and limits;
        /// all eight are gathered into Meta.propertyMeta. CtrlrName is read-only, with a length of
        /// 0 to 512.
        /// </summary>
        public static readonly AciPropertyMeta CtrlrNameMeta = new AciPropertyMeta(

            name: "CtrlrName", // c# variable name
            xmlAttribute: "ctrlrName", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: (0),
            maxLength: (512),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Getter only: the value comes from the "ctrlrName" attribute during LoadFromXml and stays
        /// null until then.
        /// </summary>
        public string CtrlrName {
            get {
                return this.ctrlrName;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(

            name: "Dn", // c# variable name
            xmlAttribute: "dn", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: (0),
            maxLength: (256),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// LcOwn is constrained to the six words in valueSet rather than to a pattern or length.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(

            name: "LcOwn", // c# variable name
            xmlAttribute: "lcOwn", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: null,
            valueSet: new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            range: new string[] { "0-4294967295" }
        );

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// The pattern accepts a date-time with an optional three-digit fraction and an optional
        /// +hh:mm offset; valueSet also allows "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(

            name: "ModTs", // c# variable name
            xmlAttribute: "modTs", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: null,
            maxLength: null,
            pattern: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            valueSet: new string[] { "defaultValue", "never" },
            range: new string[] { "0-4294967295" }
        );

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>
        /// Marked ReadWrite here, yet the class exposes only a getter for Name, so the value is set
        /// solely from XML.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(

            name: "Name", // c# variable name
            xmlAttribute: "name", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "[\\-\\.:_a-zA-Z0-9]{0,16}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public string Name {
            get {
                return this.name;
            }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(

            name: "Rn", // c# variable name
            xmlAttribute: "rn", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadOnly,
            minLength: (0),
            maxLength: (256),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(

            name: "Status", // c# variable name
            xmlAttribute: "status", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.ReadWrite,
            minLength: null,
            maxLength: null,
            pattern: "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The Naming access marks vmName as the key inside rn; it must be 1 to 512 characters
        /// long.
        /// </summary>
        public static readonly AciPropertyMeta VmNameMeta = new AciPropertyMeta(

            name: "VmName", // c# variable name
            xmlAttribute: "vmName", // xml attribute name
            type: (typeof(string)), // C# variable type
            minVersion: _VersionMeta.Version102j,
            access: AciPropertyMeta.AccessType.Naming,
            minLength: (1),
            maxLength: (512),
            pattern: null,
            valueSet: new string[] { },
            range: new string[] { "0-4294967295" }
        );

        public string VmName {
            get {
                return this.vmName;
            }
        }


        /// <summary>
        /// Sets all four mask bits at once, replacing whatever mask was there before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        // Constructor
        public VmmSvcVM() {

        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, and then this object is
        /// registered with pMo. pMo must not be null, or AddManagedObject throws.
        /// </summary>
        public VmmSvcVM(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list with no type check against Meta.childClassId.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed tag "vmmSvcVM", the same as Meta.xmlTag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "vmmSvcVM", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {


            // A Dirty write of an object that IsDirty reports as clean produces nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                // if option is dirty and no dirty mask set, don't write anything
                return;
            }

            // Past this point, Dirty mode skips every attribute block below, so the element
            // carries no attributes and only its children are written.
            w.WriteStartElement(localName);

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", this.childAction);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("ctrlrName", this.ctrlrName);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", this.dn);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lcOwn", this.lcOwn);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("name", this.name);
                }
            }

            {
                // When rn is empty but dn is set, rn is derived as the last dn segment. The
                // regex's balancing group counts '[' and ']', so it matches the longest prefix
                // ending in a '/' that lies outside brackets. For example, "uni/x/svcvm-[a/b]"
                // becomes "svcvm-[a/b]". If there is no such slash, dn is returned unchanged.
                string val = (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn;
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rn", val);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", this.status);
                }
            }

            {
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("vmName", this.vmName);
                }
            }

            // Children are written before WriteEndElement so that they nest inside this element,
            // and they receive the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }



        /// <summary>
        /// Class-level description: the XML tag, the rn template that MakeRn follows, the single
        /// child class, OutputOnly access, and the property metadata in this exact list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: ("VmmSvcVM"),
            xmlTag: ("vmmSvcVM"),
            rn: ("svcvm-{vmName}"),
            minVersion: (_VersionMeta.Version102j),
            accessType: (AciMoMeta.AccessType.OutputOnly),
            childClassId: (new string[] { "VmmVNicPD" }),
            accessPrivilege: (new string[] { "admin", "tenant-epg", "vmm-connectivity" }),
            propertyMeta: (new AciPropertyMeta[] {
				CtrlrNameMeta
				,DnMeta
				,LcOwnMeta
				,ModTsMeta
				,NameMeta
				,RnMeta
				,StatusMeta
				,VmNameMeta
			})
        );

        /// <summary>
        /// Expects the reader to be positioned on this class's start element. On return, the reader
        /// sits on its matching end element, or still on the element if it was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Each attribute is handled independently, so one bad value does not stop the rest
            // from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                                this.childAction = r.Value;
							}
							break;
                        case "ctrlrName": {
                                this.ctrlrName = r.Value;
							}
							break;
                        case "dn": {
                                this.dn = r.Value;
							}
							break;
                        case "lcOwn": {
                                this.lcOwn = r.Value;
							}
							break;
                        case "modTs": {
                                this.modTs = r.Value;
							}
							break;
                        case "name": {
                                this.name = r.Value;
							}
							break;
                        // An empty rn is derived from dn only if dn was read earlier in the
                        // attribute order; otherwise rn stays empty, and WriteXml derives it again
                        // at write time.
                        case "rn": {
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                    : r.Value;
							}
							break;
                        case "status": {
                                this.status = r.Value;
							}
							break;
                        case "vmName": {
                                this.vmName = r.Value;
							}
							break;
                        // Unknown attributes are kept under Utils.FirstCharUpper of their name.
                        default: {
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							}
							break;
                    }
                } catch {
                    // Catches anything the switch throws, for example a failed Add in the default
                    // case. The indexer assignment then stores or overwrites the raw value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #region Load Child
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's nodes.
            if (isEmptyElement) {
                return;
            }
            // Each child's LoadFromXml consumes its own end tag, so the first EndElement met here
            // belongs to this element. Text, comments and whitespace are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The concrete type is chosen from the element name. The child is added to the
                // list before it loads, so it is kept even if loading throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
            #endregion
        }

        /// <summary>
        /// For example, vmName "vm1" gives "svcvm-vm1"; a null vmName gives "svcvm-", since
        /// String.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return String.Format("svcvm-{0}", this.vmName);
        }

        /// <summary>
        /// Always returns the literal "None", whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("{0}",
            "None");
        }

    }

}
