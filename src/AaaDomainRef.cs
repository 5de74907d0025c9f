/*
 * Models a named managed object whose relative name comes from its name field. Each setter
 * validates its value and then sets the value's bit in dirtyMask0; MarkDirty sets every bit at
 * once. LoadFromXml assigns fields directly from attributes, keeps unknown or unparsable ones in
 * xtraProperty, and builds nested elements into children through ClassFactory. WriteXml emits
 * every attribute, or under the Dirty option only the flagged ones, and then the children. Because
 * MakeRn reads name, name should be set before a relative name is built.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class AaaDomainRef : ManagedObject
    {
        #region ctor
        public AaaDomainRef() : base() { }

        /// <summary>
        /// Sets the parent link first, then registers the object with pMo. A null pMo throws, at
        /// the latest on the AddManagedObject call.
        /// </summary>
        public AaaDomainRef(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            // add it to its parent
            pMo.AddManagedObject(this);
        }
        #endregion

        #region virtual method
        public override void MarkDirty()
        {                                    
            // Assigns eight bits (0xFF): dn, rn, status, the extra attributes, and the four
            // writable fields descr, name, ownerKey and ownerTag.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region property accessor
        protected internal string ChildAction { get { return childAction; } }
        const uint FLD_MASK0_DESCR = 16U;
        private string descr;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            // Validation runs first, so a rejected value throws ValidationException before the
            // mask or the field changes.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Like LcOwn, ModTs and Uid, this has no setter. Only LoadFromXml fills it, and only
        /// WriteXmlOption.All writes it.
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }
        const uint FLD_MASK0_NAME = 32U;
        private string name;
        /// <summary>
        /// Requires one to 64 characters, so an empty string fails validation. This value feeds
        /// MakeRn.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        const uint FLD_MASK0_OWNERKEY = 64U;
        private string ownerKey;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return ownerKey; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }

        const uint FLD_MASK0_OWNERTAG = 128U;
        private string ownerTag;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return ownerTag; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }

        public ushort Uid { get { return uid; } }
        #endregion
        #region other methods
        /// <summary>
        /// Appends mo to the serialised child list without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion
        #region methods for serialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaDomainRef", option);
        }

        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid are written only with All. The other
        /// attributes are written with any option except Dirty, and with Dirty only when their bit
        /// is set. An object that is not dirty writes nothing under Dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // An empty rn is derived from dn by deleting everything up to and including the last
            // '/' outside square brackets. For example, "a/domain-x" gives "domain-x".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
            // Omitted when an unparsable uid was kept in xtraProperty as "Uid"; the extras loop
            // writes that raw text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // The single bit 0x8 covers all extra attributes together.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute walk, because IsEmptyElement reports false on an
            // attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Assigns directly without setters, so loading neither validates nor marks
                        // anything dirty.
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "name": name = r.Value; break;
                        case "ownerKey": ownerKey = r.Value; break;
                        case "ownerTag": ownerTag = r.Value; break;
                        // Derivation works only when dn was read earlier on the same element.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // Text that is not a number from 0 to 65535, for example "70000", throws
                        // and is then kept raw by the catch.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Also covers a duplicate extra key from the default case; the latest value
                    // wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            // Skips non-element nodes and stops at this element's end tag. Each nested element is
            // created by tag name, added to child, then loaded recursively with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciObject = ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region MakeRN
        public override string MakeRn() {
            // Builds the relative name from the current name, for example name "x" gives
            // "domain-x". A null name gives "domain-", because string.Format writes null as empty.
            return string.Format("domain-{0}", name);
        }
        #endregion
        #region PorentDn
        public string MakePDn()	{
			// Always returns the literal text "None".
			return string.Format("None");
		}
        #endregion
        public static string[] AccessPrivilege = { "admin"};
        private string childAction;
        /// <summary>
        /// Eight bits, 0x1 through 0x80, one per tracked item. MarkDirty assigns this value.
        /// </summary>
        const uint FLD_MASK0 = 0xFF;
        private static Dictionary<string, int> propertyIndex;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private ushort uid;

        /// <summary>
        /// Patterns here repeat the setters' regular expressions without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property marked Naming, matching the {name} placeholder in Meta's rn
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Joins the tag aaaDomainRef, the rn format "domain-{name}" that MakeRn fills, the
        /// AccessPrivilege names, and the eleven property metas in attribute-name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaDomainRef", "aaaDomainRef", "domain-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"AaaRtDomainRef", "AaaRtLSubjToDomainRef", "AaaRtScriptHandlerStateToDomainRef", "AaaRtSessionToDomainRef", "AaaRtTenantToDomainRef", "AaaRtVDevDomainRefContToDomainRef", "AaaRtVDevToDomainRef", "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { AaaDomainRef.DescrMeta, AaaDomainRef.DnMeta, AaaDomainRef.LcOwnMeta, AaaDomainRef.ModTsMeta, AaaDomainRef.MonPolDnMeta, AaaDomainRef.NameMeta, AaaDomainRef.OwnerKeyMeta, AaaDomainRef.OwnerTagMeta, AaaDomainRef.RnMeta, AaaDomainRef.StatusMeta, AaaDomainRef.UidMeta});
    }
}
