/*
 * Models a system message policy object with two editable fields, descr and name, that round-trips
 * through XML attributes and tracks which fields were changed. The setters validate against an
 * anchored pattern and then set a dirty bit; WriteXml with the Dirty option writes only flagged
 * fields and otherwise writes the fields the option covers. LoadFromXml assigns fields straight
 * from attributes, keeps unknown or unparsable ones in xtraProperty, and builds nested children
 * through ClassFactory. The relative name is the constant "sysmsgp" from Meta, and MakePDn returns
 * a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci {
    public class SyslogSystemMsgP : ManagedObject {
        private static Dictionary<string, int> propertyIndex;

        #region Access Privilege
		public static string[] AccessPrivilege = new string[] {"admin", "ops"};
        #endregion

        #region Properties
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;

        /// <summary>
        /// Bits 4 and 5 flag descr and name; bits 0 to 3 are tested by literal value in WriteXml
        /// for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 4;
        private const uint FLD_MASK0_NAME = 1 << 5;
        /// <summary>
        /// 63 sets bits 0 through 5, exactly the two editable-field bits plus the four that
        /// WriteXml checks by literal value.
        /// </summary>
        private const uint FLD_MASK0 = 63;
        #endregion

        #region  META
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Here name is ordinary read-write data rather than a naming property, and its pattern
		/// allows an empty value through {0,64}.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion

        public SyslogSystemMsgP() {
        }
        /// <summary>
        /// Records pMo as this object's parent and registers this object with pMo, linking them
        /// both ways.
        /// </summary>
        public SyslogSystemMsgP(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        /// <summary>
        /// After this call, WriteXml with the Dirty option writes dn, rn, status, the extra
        /// attributes, descr and name.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        #region Properties Access
        protected internal string ChildAction {
            get { return childAction; }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            set 
			{
			    // A value that fails the pattern makes ValidateProperty throw before the dirty bit
			    // or the field is touched.
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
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
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get { return name; }
            set 
			{
			    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value; 
            }		
        }
        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Adds to the child list only; the child's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syslogSystemMsgP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object with a clear dirty state writes no element and none of its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid appear only with All; the other fields are written
            // for any option except Dirty, and under Dirty only if their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                // If rn is empty and dn is set, everything through the last slash outside square
                // brackets is removed, so dn "uni/fabric/moncommon/sysmsgp" yields "sysmsgp".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            // Skipped when the extra attributes already hold a Uid entry, as happens when a uid
            // value failed to parse on load, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion 

        #region Deserialize to object
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, since on an attribute node IsEmptyElement is
            // false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are set directly, bypassing setter validation and leaving the dirty bits as
            // they were.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                            case "childAction": {
                                childAction = r.Value;
                                break;
                            }
                            case "descr": {
                                descr = r.Value;
                                break;
                            }
                            case "dn": {
                                dn = r.Value;
                                break;
                            }
                            case "lcOwn": {
                                lcOwn = r.Value;
                                break;
                            }
                            case "modTs": {
                                modTs = r.Value;
                                break;
                            }
                            case "name": {
                                name = r.Value;
                                break;
                            }
                            case "rn": {
                                // Relies on dn having been read already; if rn comes before dn in
                                // the element, the fallback sees the old dn.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                            case "status": {
                                status = r.Value;
                                break;
                            }
                            case "uid": {
                                // Non-numeric or out-of-range text such as "-1" throws here, and
                                // the catch keeps it as the extra property "Uid".
                                uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                            default: {
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch {
                    // Reached when a conversion fails or Add finds an existing key; the indexer
                    // stores or replaces the value, so the last one read wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                        continue;
                }
                // The element name chooses the class to create; the child loads its own attributes
                // and content before control returns to this loop.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
                continue;
            }
        }
        #endregion

        #region Naming
        /// <summary>
        /// Returns the fixed parent path "uni/fabric/moncommon"; the relative name comes from the
        /// constant "sysmsgp" in Meta rather than from the name field.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric/moncommon");
        }

        #endregion

        #region Meta Information
        /// <summary>
        /// Declares SyslogFacilityFilter as the allowed child class, lists admin and ops as
        /// privileges, and gives the eight property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogSystemMsgP", "syslogSystemMsgP", "sysmsgp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"SyslogFacilityFilter"}, new string[] {"admin", "ops"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        #endregion
    }
}
