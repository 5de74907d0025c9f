                     //This is auto-generated code.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class SpanVSrcGrp : ManagedObject {
        public SpanVSrcGrp() {
        }

        /// <summary>
        /// Links both directions: this object records pMo as its parent and pMo adds this object to
        /// its children, so a null pMo fails at the AddManagedObject call.
        /// </summary>
        public SpanVSrcGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The four allowed values listed here are the same set the regular expression on AdminSt
        /// enforces at assignment time.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            "defaultValue", 
            "start", 
            "stop", 
            "unknown"
        }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "implicit", 
            "local", 
            "policy", 
            "replica", 
            "resolveOnBehalf"
        }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue", 
            "never"
        }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }

        );
        /// <summary>
        /// Naming access marks name as the key part of the relative name; MakeRn and the
        /// "vsrcgrp-{name}" format in Meta both build on it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }

        );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }

        );

        /// <summary>
        /// Class-level metadata: wire name spanVSrcGrp, rn format, the child class names this
        /// object may contain, the privilege names, and all twelve property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanVSrcGrp", "spanVSrcGrp", "vsrcgrp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
            "FaultCounts", 
            "FaultDelegate", 
            "HealthInst", 
            "SpanRtSpanVSrcGrp", 
            "SpanSpanLbl", 
            "SpanVSrc"
        }

        , new string[] {
            "access-connectivity-util", 
            "access-protocol-l2", 
            "access-protocol-ops", 
            "admin", 
            "fabric-connectivity-util", 
            "fabric-protocol-l2", 
            "fabric-protocol-ops", 
            "tenant-protocol-l2"
        }, new AciPropertyMeta[] {
            AdminStMeta,
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            MonPolDnMeta,
            NameMeta,
            OwnerKeyMeta,
            OwnerTagMeta,
            RnMeta,
            StatusMeta,
            UidMeta
        }
    );

        /// <summary>
        /// Holds the same eight privilege names as Meta, as a public mutable array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-util", "access-protocol-l2", "access-protocol-ops", "admin", "fabric-connectivity-util", "fabric-protocol-l2", "fabric-protocol-ops", "tenant-protocol-l2"};

        /// <summary>
        /// Each writable field owns one dirty bit from 0x10 to 0x100; the low bits 1, 2, 4 and 8
        /// are tested directly in WriteXml for dn, rn, status and the extra properties, so
        /// FLD_MASK0 = 0x1ff (0x100 | 0xff) covers all nine bits in use.
        /// </summary>
        const uint FLD_MASK0_ADMINST = 0x00010u;
        const uint FLD_MASK0_DESCR = 0x00020u;
        const uint FLD_MASK0_NAME = 0x00040u;
        const uint FLD_MASK0_OWNERKEY = 0x00080u;
        const uint FLD_MASK0_OWNERTAG = 0x00100u;
        const uint FLD_MASK0 = 0x0001ffu;

        /// <summary>
        /// Declared but not read or written by any method in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Backing fields filled by LoadFromXml; lcOwn, modTs, monPolDn, uid and childAction have
        /// no setter here, so only an XML load gives them values.
        /// </summary>
        string adminSt;
        string childAction;
        string descr;
        string lcOwn;
        string modTs;
        string monPolDn;
        string name;
        string ownerKey;
        string ownerTag;
        ushort uid;

        /// <summary>
        /// Setting every bit makes the next Dirty write emit all field-gated attributes, while
        /// childAction, lcOwn, modTs, monPolDn and uid still appear only under WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        [RegularExpression("^(defaultValue|start|stop|unknown)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }

            set
            {
                // ValidateProperty checks value against the RegularExpression attribute and throws
                // ValidationException on a mismatch, so the dirty bit and the field are left
                // unchanged when validation fails.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "AdminSt" });
                // The bit is set even when the new value equals the old one, so any assignment
                // marks AdminSt for the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }
        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // Same validate-then-mark order as AdminSt: a rejected value throws before
                // FLD_MASK0_DESCR is set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get {
                return this.monPolDn;
            }
        }
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Name feeds MakeRn, so a value with characters outside the pattern, such as a
                // space or slash, is rejected here before it can reach the relative name.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        public ushort Uid
        {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends straight to the child list; unlike the parent-taking constructor it does not
        /// call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses spanVSrcGrp as the element name; the overload below lets a caller choose
            // another element name.
            WriteXml(w, "spanVSrcGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Under Dirty an object that IsDirty reports as unchanged writes nothing at all, not
			// even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
                // Every writable attribute follows one rule: written always under All, and under
                // Dirty only when its own bit in dirtyMask0 is set.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
                    w.WriteAttributeString("adminSt", this.adminSt);

                // The outer test is true for any option, so the inner check alone decides:
                // childAction is written only under WriteXmlOption.All, never for a Dirty write.
                if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && dirtyMask0 == 0 ) )
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("childAction", this.childAction);

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                    w.WriteAttributeString("descr", this.descr);

                // Bit 1 is not any FLD_MASK0 constant; it gates dn, and MarkDirty's 0x1ff includes
                // it.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                    w.WriteAttributeString("dn", this.dn);

                if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && dirtyMask0 == 0 ) )
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("lcOwn", this.lcOwn);

                if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && dirtyMask0 == 0 ) )
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("modTs", this.modTs);

                if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && dirtyMask0 == 0 ) )
                    if (option == WriteXmlOption.All)
                        w.WriteAttributeString("monPolDn", this.monPolDn);

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                    w.WriteAttributeString("name", this.name);

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                    w.WriteAttributeString("ownerKey", this.ownerKey);

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                    w.WriteAttributeString("ownerTag", this.ownerTag);

                // When rn is empty but dn is set, the regex strips everything through the last
                // slash outside square brackets: dn "uni/tn-a/x[b/c]" gives "x[b/c]", because the
                // slash inside the brackets fails the balance check.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                    w.WriteAttributeString("status", this.status);

                // Uid is skipped when xtraProperty already has a Uid key, so the extra-property
                // loop below does not write a second uid attribute.
                if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && dirtyMask0 == 0 ) )
                    if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                        w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

                 // Bit 8 gates all extra properties together; each key is written with its first
                 // character lowered, reversing the FirstCharUpper applied on load.
                 if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
                    foreach (string c in xtraProperty.Keys) {
                        w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                    }

                // Child elements are written after every attribute, since XmlWriter accepts
                // attributes only before any element content.
                childWriteXml(w, option);
			w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer reports the element's state.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and later passed to each child's LoadFromXml, so
            // the whole loaded tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                 try {
                    // Each known attribute is stored raw in its field with no validation,
                    // bypassing the property setters and leaving dirtyMask0 untouched.
                    switch(r.Name) {
                        case "adminSt":
                            this.adminSt = r.Value;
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
                            // The fallback from dn works only if the dn attribute came earlier in
                            // the element; otherwise dn is still empty and rn keeps the empty
                            // value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A value outside 0 to 65535, such as "70000", throws here and is
                            // caught below, ending up as the extra property Uid.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, so WriteXml can
                            // write them back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch {
                    // The indexer overwrites, so a failed uid conversion or a repeated unknown
                    // attribute both leave the latest raw string in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's next node.
            if (empty) {
                return;
            }

        // The loop stops at this element's end tag because each child's LoadFromXml reads through
        // its own end tag before returning.
        while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                // Not going to loop on text, white space, etc.
                continue;
            }
            {
                // The element name picks the class through ClassFactory; the child then loads
                // itself recursively with the same handle.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);

            }
        }
        }

        /// <summary>
        /// Builds the relative name from name alone, matching Meta's "vsrcgrp-{name}": name "grp1"
        /// gives "vsrcgrp-grp1", and a null name gives "vsrcgrp-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("vsrcgrp-{0}", name);
        }

        public string MakePDn() {
            return string.Format("None"); 
        }

    }
}
