/*
 * Maps one policy managed object between C# fields and an XML element named syntheticPolicy, with
 * the same dirty tracking, load and write paths as the localpol class. Setters on the four
 * writable properties validate against RegularExpression attributes and set a bit in dirtyMask0.
 * WriteXml picks attributes by those bits and the write option, then writes children. LoadFromXml
 * reads attributes, keeps unknown or unparsable ones in xtraProperty, and loads nested elements as
 * children made by ClassFactory. MakeRn builds "policy-" plus the name, and MakePDn returns
 * "synthuni".
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class SyntheticPolicy : ManagedObject {
        /// <summary>
        /// These four fields have no setters and no mask bit; they come only from LoadFromXml and
        /// reach XML only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// Each writable field owns one bit from 0x10 upward; bits 0x1, 0x2, 0x4 and 0x8 are read
        /// in WriteXml for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x00000010;
        private const uint FLD_MASK0_NAME = 0x00000020;
        private const uint FLD_MASK0_OWNERKEY = 0x00000040;
        private const uint FLD_MASK0_OWNERTAG = 0x00000080;
        /// <summary>
        /// Covers bits 0x1 through 0x80, the full set assigned by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000ff;
        private static Dictionary<string, int> propertyIndex     = null;

        public static string[] AccessPrivilege = new string[] {
            "admin"
        };


        /** Naming rule name: policy
            Format name: policy-{name}
        */
        public SyntheticPolicy() {
        }


        /** Naming rule name: policy
            Format name: policy-{name}
        */
        public SyntheticPolicy(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // The object first records its parent, then is handed to the parent's
            // AddManagedObject.
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // A plain assignment, so every tracked attribute counts as changed afterwards
            // regardless of earlier bits.
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction {
            get { return childAction; }
        }


        /// <summary>
        /// 0 to 128 characters drawn from listed punctuation, space, ASCII letters and digits; null
        /// and empty pass the attribute check.
        /// </summary>
        [RegularExpression ("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set {
                // On a mismatch ValidationException propagates before the mask or field changes,
                // so the object keeps its previous value.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }


        public string LcOwn {
            get { return lcOwn; }
        }


        public string ModTs {
            get { return modTs; }
        }


        /// <summary>
        /// 1 to 64 characters without spaces, as the name becomes part of the relative name
        /// "policy-{name}".
        /// </summary>
        [RegularExpression ("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Name"});
                // Bits accumulate: with OwnerKey already set (0x40), setting Name gives 0x60.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }


        [RegularExpression ("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }


        /// <summary>
        /// Shorter limit than Descr and OwnerKey: at most 64 characters.
        /// </summary>
        [RegularExpression ("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }


        public ushort Uid {
            get { return uid; }
        }

        /** Add child.
        */
        public void AddChild(ManagedObject mo) {
            // Adds to the inherited child list without touching the parent pointer of mo.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter _xmlWriter, WriteXmlOption writeOption=WriteXmlOption.All) {
            WriteXml(_xmlWriter, "syntheticPolicy", writeOption);
        }

        public override void WriteXml(XmlWriter _xmlWriter, string localName, WriteXmlOption writeOption=WriteXmlOption.All) {


            // Nothing is written for a clean object in Dirty mode, so callers may call this on
            // every object.
            if (writeOption == WriteXmlOption.Dirty && !IsDirty())
                return;

            _xmlWriter.WriteStartElement(localName);

            // Attributes guarded by == All appear only in full writes; those guarded by != Dirty
            // appear in every mode except Dirty unless their bit is set.
            if (writeOption == WriteXmlOption.All)
                _xmlWriter.WriteAttributeString("childAction", childAction);

            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) !=0))
                _xmlWriter.WriteAttributeString("descr", descr);

            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1) !=0))
                _xmlWriter.WriteAttributeString("dn", dn);

            if (writeOption == WriteXmlOption.All)
                _xmlWriter.WriteAttributeString("lcOwn", lcOwn);

            if (writeOption == WriteXmlOption.All)
                _xmlWriter.WriteAttributeString("modTs", modTs);

            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) !=0))
                _xmlWriter.WriteAttributeString("name", name);

            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) !=0))
                _xmlWriter.WriteAttributeString("ownerKey", ownerKey);

            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) !=0))
                _xmlWriter.WriteAttributeString("ownerTag", ownerTag);

            // With rn empty and dn set, everything up to the last slash not inside [...] is
            // removed, e.g. "uni/synthuni/policy-p1" becomes "policy-p1".
            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2) !=0))
            _xmlWriter.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4) !=0))
                _xmlWriter.WriteAttributeString("status", status);

            // If the loaded uid text could not be parsed it lives in xtraProperty as "Uid" and is
            // emitted by the loop below instead of the typed value.
            if (writeOption == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                _xmlWriter.WriteAttributeString("uid", XmlConvert.ToString(uid));

            if (writeOption != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8) !=0)) {
            // Restores attribute names by lowering the first letter of each stored key.
            foreach (string key in xtraProperty.Keys) {
                _xmlWriter.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            }
            // Nested elements must be written while this element is still open.
            childWriteXml(_xmlWriter, writeOption);
            _xmlWriter.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader _xmlReader, AciHandle Acihandle=null){
            // Saved first because moving onto attributes changes what IsEmptyElement reports.
            bool isEmptyElement = _xmlReader.IsEmptyElement;
            SetHandle(Acihandle);
            while (_xmlReader.MoveToNextAttribute())
            {
                try {
                switch (_xmlReader.Name)
                {
                    case "childAction":
                        childAction = _xmlReader.Value;
                        break;

                    case "descr":
                        descr = _xmlReader.Value;
                        break;

                    case "dn":
                        dn = _xmlReader.Value;
                        break;

                    case "lcOwn":
                        lcOwn = _xmlReader.Value;
                        break;

                    case "modTs":
                        modTs = _xmlReader.Value;
                        break;

                    case "name":
                        name = _xmlReader.Value;
                        break;

                    case "ownerKey":
                        ownerKey = _xmlReader.Value;
                        break;

                    case "ownerTag":
                        ownerTag = _xmlReader.Value;
                        break;

                    case "rn":
                       // Depends on dn having been read earlier in the same attribute list; an
                       // empty rn before dn is kept empty.
                       rn = String.IsNullOrEmpty(_xmlReader.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):_xmlReader.Value;                        break;

                    case "status":
                        status = _xmlReader.Value;
                        break;

                    case "uid":
                        // FormatException or OverflowException here is caught below, and the raw
                        // text is kept under "Uid".
                        uid = XmlConvert.ToUInt16(_xmlReader.Value);
                        break;

                    default:
                        // Unknown attributes are kept by capitalised name; if the name repeats,
                        // Add throws and the catch replaces the stored value.
                        xtraProperty.Add(Utils.FirstCharUpper(_xmlReader.Name),_xmlReader.Value);
                        break;
                }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(_xmlReader.Name)] = _xmlReader.Value;
                }
            }
            // No child content or end tag follows a self-closing element.
            if (isEmptyElement)
                return;

            while (_xmlReader.Read()) {
                // The first end tag seen here is this element's own, as long as each child
                // consumed its subtree including its end tag.
                if (_xmlReader.NodeType == XmlNodeType.EndElement)
                    return;

                if (_xmlReader.NodeType != XmlNodeType.Element)
                    continue;

                // The element name selects the child's type, and the child reads its own subtree
                // from the current reader position.
                AciBase child =
                    ClassFactory.CreateObject(_xmlReader.Name);
                this.child.Add(child);
                child.LoadFromXml(_xmlReader, Acihandle);
            }
        }

        public override string MakeRn() {
            // E.g. name "p1" gives "policy-p1"; a null name gives "policy-".
            return string.Format("policy-{0}", this.name);
        }

        public string MakePDn() {
            // Returns the constant "synthuni" unchanged, as Format has no arguments to substitute.
            return string.Format("synthuni");
        }


        /// <summary>
        /// Patterns here match the setter attributes minus the ^ and $ anchors; DescrMeta,
        /// OwnerKeyMeta and OwnerTagMeta are ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Allowed lcOwn values are given as a list rather than a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});


        /// <summary>
        /// Accepts a four-digit year, month, day, 'T', hh:mm:ss, an optional three-digit fraction
        /// and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});


        /// <summary>
        /// Naming access marks the property substituted into "policy-{name}".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Comma-joined list of up to three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Unlike the localpol class, the string list here holds FaultDelegate plus four further
        /// class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticPolicy", "syntheticPolicy", "policy-{name}",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[]{"FaultDelegate", "SyntheticRtPolicy", "SyntheticRtSynPolicyEvent", "SyntheticRtSynpolicy", "SyntheticRtUnenfPolicy"}, new string[] {"admin"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }
}
