/*
 * Models one managed object as a typed record that loads from XML and writes back to XML, with a
 * bit mask that records which writable fields changed. Each setter validates its value against the
 * field's annotation and then sets that field's bit in dirtyMask0. MarkDirty sets every bit at
 * once. LoadFromXml fills fields straight from attributes, keeps unknown or unparsable attributes
 * in xtraProperty, and builds nested elements into children through ClassFactory. WriteXml emits
 * every field, or under the Dirty option only the flagged ones, and then the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class AaaDomainAuth : ManagedObject
    {
        #region ctor
        public AaaDomainAuth() : base() { }

        /// <summary>
        /// Links the new object to pMo in both directions: the parent link is set first, then the
        /// object is registered with the parent. A null pMo throws, at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public AaaDomainAuth(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            // add it to its parent
            pMo.AddManagedObject(this);
        }
        #endregion

        #region virtual method
        /// <summary>
        /// Assigns all ten bits of FLD_MASK0 (0x3FF) instead of adding to the mask. A later Dirty
        /// write then emits dn, rn, status, the extra attributes and all six writable fields.
        /// </summary>
        public override void MarkDirty()
        {                                    
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region property accessor
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Field bits start at 16 because WriteXml uses the low bits for other items: 0x1 for dn,
        /// 0x2 for rn, 0x4 for status and 0x8 for the extra attributes.
        /// </summary>
        const uint FLD_MASK0_DESCR = 16U;
        private string descr;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            // ValidateProperty runs before the mask and the field change. A failing value, for
            // example a 129-character description, throws ValidationException and leaves both
            // untouched. Null passes, because RegularExpressionAttribute treats null as valid.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        /// <summary>
        /// LcOwn, ModTs and Uid have no setter. Only LoadFromXml fills them, and only
        /// WriteXmlOption.All writes them.
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        const uint FLD_MASK0_NAME = 32U;
        private string name;
        /// <summary>
        /// Allows only letters, digits and the characters - . : _, from zero to 64 of them, so an
        /// empty name is accepted.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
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

        const uint FLD_MASK0_PROVIDERGROUP = 256U;
        private string providerGroup;
        /// <summary>
        /// Checked by length only: up to 127 characters of any kind.
        /// </summary>
        [StringLength(127, MinimumLength = 0)]
        public string ProviderGroup
        {
            get { return providerGroup; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProviderGroup" }); dirtyMask0 |= FLD_MASK0_PROVIDERGROUP; providerGroup = value; }
        }

        const uint FLD_MASK0_REALM = 512U;
        private string realm;
        /// <summary>
        /// Only these six words match, and the match is case-sensitive, so "LDAP" is rejected.
        /// </summary>
        [RegularExpression("^(defaultValue|ldap|local|none|radius|tacacs)$")]
        public string Realm
        {
            get { return realm; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Realm" }); dirtyMask0 |= FLD_MASK0_REALM; realm = value; }
        }

        public ushort Uid { get { return uid; } }
        #endregion
        #region other methods
        /// <summary>
        /// Appends mo to the list that WriteXml serialises. Unlike the parent-taking constructor,
        /// it does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion
        #region methods for serialization
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaDomainAuth", option);
        }

        /// <summary>
        /// Attributes follow one of two rules. childAction, lcOwn, modTs and uid are written only
        /// with All. The rest are written with any option except Dirty, and with Dirty only when
        /// their bit is set. With Dirty on an object that is not dirty, nothing is written,
        /// children included.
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROVIDERGROUP) != 0) w.WriteAttributeString("providerGroup", providerGroup);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REALM) != 0) w.WriteAttributeString("realm", realm);
            // When rn is empty but dn is known, rn is derived by deleting everything up to and
            // including the last '/' outside square brackets; the balancing group d tracks bracket
            // depth. For example, dn "a/b/domainauth" gives "domainauth", and "a/x-[p/q]" gives
            // "x-[p/q]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
            // Skipped when LoadFromXml kept an unparsable uid under the extra key "Uid". The
            // extras loop below writes that raw text instead, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // All extra attributes share the single bit 0x8, so under Dirty they are written all
            // together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false while the
            // reader sits on an attribute. The saved value later decides whether there are child
            // nodes to read.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        // Values are stored directly, bypassing the setters. A load therefore runs
                        // no validation and sets no dirty bits.
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "name": name = r.Value; break;
                        case "ownerKey": ownerKey = r.Value; break;
                        case "ownerTag": ownerTag = r.Value; break;
                        case "providerGroup": providerGroup = r.Value; break;
                        case "realm": realm = r.Value; break;
                        // The value is derived from dn only if the dn attribute came earlier on
                        // the element. Otherwise dn is still empty and an empty rn stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // Throws on text such as "abc" or "70000" (above 65535). The catch below
                        // then keeps the raw text as an extra property.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes are kept so that they can be written back.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Uses indexer assignment, not Add. This also absorbs the ArgumentException
                    // that the default case raises for a key already present, overwriting the
                    // earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            // Reads until this element's end tag and skips text and other non-element nodes. Each
            // child element is created by its tag name, added to child and loaded recursively with
            // the same handle.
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
        /// <summary>
        /// A fixed name that matches the "domainauth" rn format in Meta and does not depend on any
        /// field.
        /// </summary>
        public override string MakeRn() {
            return "domainauth";
        }
        #endregion
        #region PorentDn
        /// <summary>
        /// Returns the literal "None", because string.Format with no arguments returns the format
        /// unchanged.
        /// </summary>
        public string MakePDn()	{
			return string.Format("None");
		}
        #endregion
        /// <summary>
        /// The same privilege names as the second string array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "aaa", "admin"};
        private string childAction;
        /// <summary>
        /// Ten bits, 0x1 through 0x200, one for each tracked item. MarkDirty assigns this value.
        /// </summary>
        const uint FLD_MASK0 = 0x3FF;
        private static Dictionary<string, int> propertyIndex;
        private string lcOwn;
        private string modTs;
        private ushort uid;

        /// <summary>
        /// Each pattern here is the setter's regular expression without its ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the positions where ProviderGroupMeta passes its
        /// StringLength bounds of 0 and 127.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ProviderGroupMeta = new AciPropertyMeta("ProviderGroup", "providerGroup", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 127, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists the allowed values instead of a pattern. These are the same six words the Realm
        /// setter accepts.
        /// </summary>
        public static readonly AciPropertyMeta RealmMeta = new AciPropertyMeta("Realm", "realm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "ldap", "local", "none", "radius", "tacacs"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Brings the class together: the tag aaaDomainAuth, the rn format "domainauth" that MakeRn
        /// returns, the privileges of AccessPrivilege, and the twelve property metas in
        /// attribute-name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaDomainAuth", "aaaDomainAuth", "domainauth", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] { AaaDomainAuth.DescrMeta, AaaDomainAuth.DnMeta, AaaDomainAuth.LcOwnMeta, AaaDomainAuth.ModTsMeta, AaaDomainAuth.NameMeta, AaaDomainAuth.OwnerKeyMeta, AaaDomainAuth.OwnerTagMeta, AaaDomainAuth.ProviderGroupMeta, AaaDomainAuth.RealmMeta, AaaDomainAuth.RnMeta, AaaDomainAuth.StatusMeta, AaaDomainAuth.UidMeta});
    }
}
