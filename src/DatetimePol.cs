/*
 * Holds a named policy whose writable settings (adminSt, authSt, descr, name, ownerKey, ownerTag)
 * are checked by each setter against a regular expression and marked in dirtyMask0. LoadFromXml
 * fills all fields straight from XML attributes, parses uid as a ushort, keeps unknown or
 * unparsable attributes in xtraProperty, and recursively loads nested elements built by
 * ClassFactory. WriteXml then emits either every attribute or only the ones whose dirty bit is
 * set, followed by the children. MarkDirty sets every bit that the writable and naming attributes
 * use, so a following Dirty write covers them all. MakeRn and MakePDn give "time-{name}" under
 * "uni/fabric".
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class DatetimePol : ManagedObject
    {
        #region PROPERTIES
        /// <summary>
        /// Holds the same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege                        = { "admin", "fabric-protocol-mgmt" };
        public static readonly AciPropertyMeta AdminStMeta            = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AuthStMeta             = new AciPropertyMeta("AuthSt", "authSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta              = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta                 = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta              = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta              = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta           = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property declared with Naming access. It is the value MakeRn places
        /// into the "time-{name}" template, and its pattern matches the one on the Name setter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta               = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta           = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta           = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta                 = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta             = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uid is the only property typed as ushort rather than string. It is read-only and is
        /// filled only by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta                = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the class description: the XML element name used by WriteXml, the rn template,
        /// the allowed child class names, the privileges, and every property meta declared above in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "DatetimePol",
            "datetimePol",
            "time-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] { "DatetimeConfIssues", "DatetimeNtpAuthKey", "DatetimeNtpProv", "DatetimeRtTimePol", "FaultCounts", "FaultDelegate", "HealthInst" },
            new string[] { "admin", "fabric-protocol-mgmt" },
            new AciPropertyMeta[] { AdminStMeta, AuthStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }
            );

        /// <summary>
        /// The writable fields change through setters that validate and mark a dirty bit. All
        /// fields, including the read-only ones, are also assigned directly by LoadFromXml.
        /// </summary>
        private string adminSt;
        private string authSt;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        /// <summary>
        /// Each writable property gets its own bit, from 0x10 to 0x200. FLD_MASK0 is 0x3FF, which
        /// also covers the low bits 0x1 to 0x8 that WriteXml tests for dn, rn, childAction, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x10U;
        private const uint FLD_MASK0_AUTHST = 0x20U;
        private const uint FLD_MASK0_DESCR = 0x40U;
        private const uint FLD_MASK0_NAME = 0x80U;
        private const uint FLD_MASK0_OWNERKEY = 0x100U;
        private const uint FLD_MASK0_OWNERTAG = 0x200U;
        private const uint FLD_MASK0 = 0x3FFU;

        #endregion

        #region GETTER_SETTER
        /// <summary>
        /// Accepts exactly one of the three listed words, with case mattering.
        /// Validator.ValidateProperty reads this attribute through MemberName "AdminSt".
        /// </summary>
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
            set
            {
                // Validation runs first and throws ValidationException on a mismatch, so a
                // rejected value leaves both the field and dirtyMask0 unchanged. A null value
                // passes, since RegularExpressionAttribute treats null and empty as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                // Example: on a fresh object, setting AdminSt = "enabled" makes dirtyMask0 0x10. A
                // Dirty write then emits adminSt as the only attribute, because no other bit that
                // WriteXml tests is set.
                this.dirtyMask0 |= DatetimePol.FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }
        [RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AuthSt
        {
            get
            {
                return this.authSt;
            }
            set
            {
                // Same steps as AdminSt: validate, then set bit 0x20, then store the value. A
                // value such as "Enabled" fails because the pattern is case-sensitive.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AuthSt" });
                this.dirtyMask0 |= DatetimePol.FLD_MASK0_AUTHST;
                this.authSt = value;
            }
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Allows 0 to 128 characters from the listed set, which leaves out characters such as
        /// quotes, angle brackets, '=' and square brackets. An empty string therefore passes.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= DatetimePol.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        /// <summary>
        /// Allows 1 to 64 characters from '-', '.', ':', '_', letters and digits. The {1,64} lower
        /// bound does not stop an empty string or null, because RegularExpressionAttribute accepts
        /// both as valid.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {

                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= DatetimePol.FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {

                // Uses the same 128-character pattern as Descr, then sets bit 0x100 only after the
                // value passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= DatetimePol.FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {

                // Same character set as OwnerKey but capped at 64 characters. Example: a
                // 65-character value throws, and the field and bit stay as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= DatetimePol.FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        /// <summary>
        /// Stays 0 until LoadFromXml parses a uid attribute successfully.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        #endregion
        #region CONSTRUCTOR

        /// <summary>
        /// Leaves all string fields null and uid 0 until a setter or LoadFromXml assigns them.
        /// </summary>
        public DatetimePol()
        {
        }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo. A null pMo throws on
        /// the second call after the first has already run.
        /// </summary>
        public DatetimePol(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region HELPERS
        public override void MarkDirty()
        {
            // Assigns all ten bits outright. Under Dirty this writes adminSt, authSt, descr, dn,
            // name, ownerKey, ownerTag, rn, status and the extra properties. childAction, lcOwn,
            // modTs, monPolDn and uid still need All.
            this.dirtyMask0 = DatetimePol.FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase, and then nothing is
            // added.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "datetimePol" as the element name, the same XML name given in Meta.
            this.WriteXml(w, "datetimePol", option);
        }

        /// <summary>
        /// Writable fields are written under All, and under Dirty only when their bit is set.
        /// Read-only fields such as lcOwn, modTs and uid are written only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object under Dirty writes neither
            // its element nor any child.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Under All every attribute is written even when its field is null, in which case
            // XmlWriter emits an empty value.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & DatetimePol.FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & DatetimePol.FLD_MASK0_AUTHST) != 0)
            {
                w.WriteAttributeString("authSt", this.authSt);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("childAction", this.childAction);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & DatetimePol.FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTHST) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("lcOwn", this.lcOwn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("modTs", this.modTs);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                if (option == WriteXmlOption.All)
                {
w.WriteAttributeString("monPolDn", this.monPolDn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & DatetimePol.FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & DatetimePol.FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & DatetimePol.FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
            {
                // If rn is empty and dn is set, the regex drops everything up to the last slash
                // that lies outside square brackets. Example: dn "uni/fabric/time-default" gives
                // "time-default", which matches what MakeRn would build for name "default".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00002000) != 0)
            {
                // Skipped when xtraProperty already holds "Uid", which happens when loading the
                // uid text failed. That raw text is then written once, by the extra-property loop
                // below, instead of a second uid attribute holding 0.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                {
w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
            {
                // Each key goes back through Utils.FirstCharLower, which reverses the
                // FirstCharUpper applied when the key was stored. Unknown attributes therefore
                // come out again under their XML names.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written last, with the same option, because XmlWriter cannot add
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Assigns fields directly rather than through the setters. Loaded values skip regex
        /// validation and leave dirtyMask0 untouched, so a freshly loaded object has no dirty bits
        /// from this method.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToAttribute, because IsEmptyElement is false while the
            // reader sits on an attribute.
            bool bEmptyElt = r.IsEmptyElement;
            SetHandle(Acihandle);
            for (int zz = 0; zz < r.AttributeCount; zz++)
            {
                r.MoveToAttribute(zz);
                try
                {
                    // Names are compared exactly. rn can fall back on dn only if dn appeared
                    // earlier in the element. uid is parsed with XmlConvert.ToUInt16, which throws
                    // on text that is not a number in the 0 to 65535 range.
                    if (r.Name == "adminSt")
                        this.adminSt = r.Value;
                    else if (r.Name == "authSt")
                        this.authSt = r.Value;
                    else if (r.Name == "childAction")
                        this.childAction = r.Value;
                    else if (r.Name == "descr")
                        this.descr = r.Value;
                    else if (r.Name == "dn")
                        this.dn = r.Value;
                    else if (r.Name == "lcOwn")
                        this.lcOwn = r.Value;
                    else if (r.Name == "modTs")
                        this.modTs = r.Value;
                    else if (r.Name == "monPolDn")
                        this.monPolDn = r.Value;
                    else if (r.Name == "name")
                        this.name = r.Value;
                    else if (r.Name == "ownerKey")
                        this.ownerKey = r.Value;
                    else if (r.Name == "ownerTag")
                        this.ownerTag = r.Value;
                    else if (r.Name == "rn")
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    else if (r.Name == "status")
                        this.status = r.Value;
                    else if (r.Name == "uid")
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    else
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                }
                catch
                {
                    // Catches failed parses and failed Adds alike. Example: uid="70000" overflows
                    // ushort, so uid stays 0 and "70000" is stored under "Uid". WriteXml later
                    // writes it back from xtraProperty instead of the uid field.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so the method stops here.
            if (bEmptyElt)
                return;

            // Each child's own LoadFromXml consumes its subtree, so the first EndElement seen at
            // this level is this object's closing tag. Non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child joins the list before it is loaded, so it stays there even if its load
                // throws.
                AciBase aciBase = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Fills "time-{0}" with name. Example: name "default" gives "time-default". A null
            // name gives "time-".
            return string.Format("time-{0}", name);
        }
        public string MakePDn()
        {
            // Returns the fixed string "uni/fabric", independent of any field.
            return string.Format("uni/fabric");
        }
        #endregion
    }
}
