/*
 * Holds one diagnostics object as attribute strings and moves it to and from XML. Property setters
 * check the value against a pattern and set a bit in dirtyMask0, and WriteXml uses those bits to
 * decide which attributes to write. LoadFromXml fills the fields straight from attributes, so it
 * neither validates nor sets dirty bits. It then builds and loads one child object per nested
 * element. The object's relative name comes from its Name, and it sits under a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Read-only values such as freq, modTs or uid have no setter. They change only through
    /// LoadFromXml, so they carry whatever the last loaded XML held.
    /// </summary>
    public class EqptdiagpLeTsOdLc : ManagedObject
    {

        /// <summary>
        /// Leaves every string field null, uid at 0 and no parent link. The object is also not
        /// attached to any tree.
        /// </summary>
        public EqptdiagpLeTsOdLc()
        {
        }

        /// <summary>
        /// Links both ways, first recording the parent and then registering this object in the
        /// parent's children. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public EqptdiagpLeTsOdLc(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // 4095 is the OR of all twelve field bits: 1, 2, 4 and 8, plus 16 through 2048.
            // Assigning it therefore marks every attribute, so a Dirty write afterwards sends the
            // full writable set.
            dirtyMask0 = FLD_MASK0;
        }
        #region "Property and !CreateHelp!"

        /// <summary>
        /// Only LoadFromXml assigns this value.
        /// </summary>
        public string ActnFailBm
        {
            get {
                return actnFailBm;
            }
        }

        /// <summary>
        /// Accepts exactly one of the four listed words. The attribute check lets null through, so
        /// a null value is stored and still marks the field dirty.
        /// </summary>
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt
        {
            get
            {

                return adminSt;
            }
            set
            {
                // Validation runs before the dirty bit and the field change. A value that fails
                // throws ValidationException and leaves the object unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "AdminSt" });
                 dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        protected internal string ChildAction
        {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from the listed set. The double quote, apostrophe, angle
        /// brackets, equals sign, square brackets, caret and backtick are all rejected.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {

                return descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
                 dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Takes a comma-separated list of up to four words from the set. For example, "none,asic"
        /// matches: "none," is consumed by the repeated group and "asic" by the final part. The
        /// empty string also matches, and repeated words are not rejected.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}$")]
        public string DiagsBm
        {
            get
            {

                return diagsBm;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "DiagsBm" });
                 dirtyMask0 |= FLD_MASK0_DIAGSBM;
                diagsBm = value;
            }
        }

        public string Freq
        {
            get {
                return freq;
            }
        }

        /// <summary>
        /// Uses the same list rule as DiagsBm, with its own dirty bit.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}$")]
        public string FullBm
        {
            get
            {

                return fullBm;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "FullBm" });
                 dirtyMask0 |= FLD_MASK0_FULLBM;
                fullBm = value;
            }
        }

        /// <summary>
        /// Accepts exactly one of the five listed words.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string InclDisruptive
        {
            get
            {

                return inclDisruptive;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "InclDisruptive" });
                 dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE;
                inclDisruptive = value;
            }
        }

        public string LcOwn
        {
            get {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// Allows 1 to 64 letters, digits, dashes, dots, colons or underscores. This value is the
        /// naming part that MakeRn puts into the relative name.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {

                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                 dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        /// <summary>
        /// Allows up to 128 characters from the same set as Descr.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {

                return ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerKey" });
                 dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// Uses the same character set as OwnerKey, but only up to 64 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {

                return ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "OwnerTag" });
                 dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public string TriggerTS
        {
            get {
                return triggerTS;
            }
        }

        /// <summary>
        /// Stored as a ushort, so only 0 to 65535 can be held. A larger value in XML ends up as an
        /// extra property instead.
        /// </summary>
        public ushort Uid
        {
            get {
                return uid;
            }
        }
        #endregion

        /// <summary>
        /// Appends to the child list without setting this object as the child's parent. The pMo
        /// constructor, by contrast, sets both sides of the link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes this object under its own element name.
            WriteXml(w, "eqptdiagpLeTsOdLc", option);
        }

        /// <summary>
        /// There are three outcomes. All writes every attribute. Dirty writes only attributes whose
        /// bit is set, and writes nothing at all when IsDirty reports false. Any other option
        /// writes the writable attributes plus dn, rn, status and extra properties, but skips the
        /// read-only ones. For example, on a new object whose only change is Name, dirtyMask0 is
        /// 512, so a Dirty write gives an element holding just the name attribute, followed by the
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("actnFailBm", actnFailBm);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)) w.WriteAttributeString("diagsBm", diagsBm);
            // Bit 1 carries dn. There is no named constant for it, unlike the property bits.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1U) != 0)) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("freq", freq);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_FULLBM) != 0)) w.WriteAttributeString("fullBm", fullBm);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE) != 0)) w.WriteAttributeString("inclDisruptive", inclDisruptive);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty and dn is set, rn is taken from dn. The pattern removes the longest
            // prefix that ends in a slash outside square brackets, using a balancing group to
            // count bracket depth. For example, "uni/fabric/leOdLcDiags-n1" gives
            // "leOdLcDiags-n1", and "uni/a/b-[c/d]" gives "b-[c/d]", because the slash inside the
            // brackets fails the balance check. If dn has no such slash, dn is written unchanged.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2U) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // Bit 4 carries status.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4U) != 0)) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("triggerTS", triggerTS);
            // uid is skipped when an extra property named Uid exists, such as after a load whose
            // uid failed to convert. The raw text then goes out through the extra-property loop
            // below, so the attribute does not appear twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Bit 8 covers all extra properties at once. Keys were stored with their first letter
            // raised, and lowering it here restores the attribute name as it was read.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8U) != 0))
                foreach (string k in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
            // Children go after all attributes and before the end tag, because XmlWriter accepts
            // attributes only while the start tag is still open.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This flag is captured first because MoveToNextAttribute moves the reader onto
            // attribute nodes. There, IsEmptyElement no longer describes the element.
            bool m_isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, not through the setters, so loaded values skip pattern
            // checks and set no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "actnFailBm":
                            actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "diagsBm":
                            diagsBm = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "freq":
                            freq = r.Value;
                            break;
                        case "fullBm":
                            fullBm = r.Value;
                            break;
                        case "inclDisruptive":
                            inclDisruptive = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // This depends on attribute order. dn is used only if its attribute
                            // came earlier; if an empty rn comes first, dn is still unread and rn
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "triggerTS":
                            triggerTS = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the attribute name with its first
                            // letter raised. If the key already exists, for example on a second
                            // load into the same object, Add throws and the catch below overwrites
                            // the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert, such as a uid that is not a number or is
                    // larger than 65535, is kept as an extra property instead of stopping the
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag. Reading further would consume the
            // nodes that follow it in the parent.
            if (m_isEmptyElement) return;
            // The loop stops at the first end tag it meets. That is this element's own end tag
            // only if each child's LoadFromXml has consumed its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child type is picked from the element name. The child is added before it is
                // loaded and receives the same handle, but it is not given this object as its
                // parent.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }

        }
        
        #region "Helpers" 

        public override string MakeRn()
        {
            // A name of "n1" gives "leOdLcDiags-n1", matching the rn template in Meta. A null name
            // gives just "leOdLcDiags-", since string.Format writes null as empty.
            return string.Format("leOdLcDiags-{0}", name);
        }

        public string MakePDn()
        {
            // The parent path does not depend on any field. Joined with a slash to MakeRn's
            // "leOdLcDiags-n1", it gives "uni/fabric/leOdLcDiags-n1", which the rn pattern in
            // WriteXml reduces back to "leOdLcDiags-n1".
            return string.Format("uni/fabric");
        }
        #endregion
        
        
/// <summary>
/// Holds the same four privileges that Meta lists.
/// </summary>
public static string[] AccessPrivilege = new string[] { "admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops"};

        /// <summary>
        /// Each entry gives the property's C# name, then its XML attribute name as used in WriteXml
        /// and LoadFromXml, then its value type. The read-only ones match the properties that have
        /// no setter here.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|none|peripherals|asic),){0,3}(defaultValue|none|peripherals|asic){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta("InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// Name is the only property given the Naming access kind, and it is the one MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );
        /// <summary>
        /// TriggerTS is the only entry whose version argument differs from the rest.
        /// </summary>
        public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta("TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The rn template "leOdLcDiags-{name}" matches MakeRn. The 18 property entries appear in
        /// the same order as the attributes in WriteXml, and the four privileges match
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpLeTsOdLc", "eqptdiagpLeTsOdLc", "leOdLcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "EqptdiagpRsLcOdDiag", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops"}, new AciPropertyMeta[] {ActnFailBmMeta,AdminStMeta,DescrMeta,DiagsBmMeta,DnMeta,FreqMeta,FullBmMeta,InclDisruptiveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,TriggerTSMeta,UidMeta});
        /// <summary>
        /// Bits 1, 2, 4 and 8 are used as literals in WriteXml for dn, rn, status and extra
        /// properties. The eight named bits from 16 to 2048 cover the writable properties. Adding a
        /// field would need the next free bit, 4096, and this total raised to match.
        /// </summary>
        const uint FLD_MASK0 = 4095;
        const uint FLD_MASK0_ADMINST = 16U;
        const uint FLD_MASK0_DESCR = 32U;
        const uint FLD_MASK0_DIAGSBM = 64U;
        const uint FLD_MASK0_FULLBM = 128U;
        const uint FLD_MASK0_INCLDISRUPTIVE = 256U;
        const uint FLD_MASK0_NAME = 512U;
        const uint FLD_MASK0_OWNERKEY = 1024U;
        const uint FLD_MASK0_OWNERTAG = 2048U;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Every string field stays null until it is set or loaded.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string inclDisruptive;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string triggerTS;
        /// <summary>
        /// Holds 0 until a load supplies a value that converts.
        /// </summary>
        private ushort uid;
    }

}
