/*
 * Holds one LDAP endpoint settings object as a managed object, writes it to XML and reads it back.
 * Each validated setter checks its value against the attribute on the property, then sets a bit in
 * dirtyMask0 and stores the value. WriteXml uses those bits under the Dirty option to emit only
 * changed attributes, while any other option emits every writable one. LoadFromXml assigns fields
 * straight from reader attributes, sends unknown or unparsable attributes to xtraProperty, and
 * builds child objects from nested elements through ClassFactory. The static meta fields describe
 * each property and the class.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class AaaLdapEp : ManagedObject
    {

        #region Constructors
        /// <summary>
        /// Creates a detached object; no parent is set, and dirtyMask0 keeps its initial value
        /// until a setter or MarkDirty changes it.
        /// </summary>
        public AaaLdapEp()
        {
        }

        /// <summary>
        /// Links both sides: the parent is recorded first, then this object is appended to the
        /// parent's children. A null pMo cannot be attached, because pMo.AddManagedObject
        /// dereferences it.
        /// </summary>
        public AaaLdapEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        /// <summary>
        /// Replaces the mask rather than adding to it, setting bits 0 through 12 (FLD_MASK0 is
        /// 8191). A later Dirty write then emits every mask-gated attribute, including dn, rn,
        /// status and the extra properties, but still not the read-only ones reserved for All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties
        /// <summary>
        /// Same two privilege names as the second string array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };


        /// <summary>
        /// This is user defined field. LDAP attribute where the user names are present in AV pair.
        /// </summary>
        [StringLength(63, MinimumLength = 0)]
        public string Attribute 
        { 
            get
            {
                return this.attribute;
            }

            set
            {
                // Validation runs before the bit and the field change, so a value longer than 63
                // characters throws ValidationException and leaves both attribute and dirtyMask0
                // as they were; null passes because StringLength does not reject it.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Attribute"});
                this.dirtyMask0 |= FLD_MASK0_ATTRIBUTE;
                this.attribute = value;
            }

        }
        public static readonly AciPropertyMeta AttributeMeta = new AciPropertyMeta("Attribute", "attribute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 63, null, new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// This is user defined field. FQDN of the isActive directory/OpenLDAP - Node corresponding where the user configuration.  resideseither Base DN. BaseDN is the where the user&amp;apos;s name fromsearch needs to begin.
        /// </summary>
        [StringLength(127, MinimumLength = 0)]
        public string Basedn 
        { 
            get
            {
                return this.basedn;
            }

            set
            {
                // Same order as the Attribute setter with a 127-character limit: a 128-character
                // value is rejected and basedn keeps its previous value.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Basedn"});
                this.dirtyMask0 |= FLD_MASK0_BASEDN;
                this.basedn = value;
            }

        }
        public static readonly AciPropertyMeta BasednMeta = new AciPropertyMeta("Basedn", "basedn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 127, null, new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// An optional action that can be passed with a write operation.  If set to 'deleteNonPresent', then during a 'post' operation,  any or part of the subtree not specified in the 'post' operation will be deleted.
        /// </summary>
        protected internal string ChildAction 
        { 
            // There is no setter, so childAction is filled only by LoadFromXml and is written only
            // when WriteXml gets the All option.
            get
            {
                return this.childAction;
            }

        }


        /// <summary>
        /// This is user defined field. Description for the object.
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
                // The pattern allows up to 128 characters from a fixed printable ASCII set; a
                // value with a double quote, an apostrophe or a non-ASCII letter throws and leaves
                // descr unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }

        }
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// dn has no property in this class; its field is read from the "dn" attribute and written
        /// under dirty bit 1.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// This is user defined field. Filter is used to limit the search to a subset of attributes.
        /// </summary>
        [StringLength(63, MinimumLength = 0)]
        public string Filter 
        { 
            get
            {
                return this.filter;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Filter"});
                this.dirtyMask0 |= FLD_MASK0_FILTER;
                this.filter = value;
            }

        }
        public static readonly AciPropertyMeta FilterMeta = new AciPropertyMeta("Filter", "filter", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 63, null, new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// lcOwn, modTs and monPolDn have only getters; they are filled by LoadFromXml and written
        /// only with the All option, so a Dirty write never sends them.
        /// </summary>
        public string LcOwn 
        { 
            get
            {
                return this.lcOwn;
            }

        }
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295"  });


        public string ModTs 
        { 
            get
            {
                return this.modTs;
            }

        }
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });


        public string MonPolDn 
        { 
            get
            {
                return this.monPolDn;
            }

        }
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// This is instance name - created by the user - that identifies this object instance uniquely.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name 
        { 
            get
            {
                return this.name;
            }

            set
            {
                // Up to 64 letters, digits, hyphens, dots, colons and underscores: "ldap-1"
                // passes, while "ldap 1" throws because spaces are outside the set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }

        }
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// Specifies the owner.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        { 
            get
            {
                return this.ownerKey;
            }

            set
            {
                // Same character set as Descr, also limited to 128 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }

        }
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// Specifies the owner.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        { 
            get
            {
                return this.ownerTag;
            }

            set
            {
                // Same character set as OwnerKey, but at most 64 characters.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }

        }
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// The value is a string, yet the pattern still applies. Only values within 0 to 5, or the
        /// meta's named value, pass.
        /// </summary>
        [RegularExpression(@"^([0-5]|defaultValue)$")]
        public string Retries 
        { 
            get
            {
                return this.retries;
            }

            set
            {
                // The regex is matched against the text, not a number: "3" and "defaultValue"
                // pass, "6" and "03" throw, and null or an empty string passes because
                // RegularExpressionAttribute accepts empty values.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Retries"});
                this.dirtyMask0 |= FLD_MASK0_RETRIES;
                this.retries = value;
            }

        }
        public static readonly AciPropertyMeta RetriesMeta = new AciPropertyMeta("Retries", "retries", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"  }, new string[] { "0-5"  });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// status has no property in this class; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified", and the field is
        /// written under dirty bit 4.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>
        /// The alternatives cover 1-9, 10-59 and 60: "1", "45" and "60" pass, while "0", "61" and
        /// "07" throw; "defaultValue" matches the named value in TimeoutMeta.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-5][0-9]|60|defaultValue)$")]
        public string Timeout 
        { 
            get
            {
                return this.timeout;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Timeout"});
                this.dirtyMask0 |= FLD_MASK0_TIMEOUT;
                this.timeout = value;
            }

        }
        public static readonly AciPropertyMeta TimeoutMeta = new AciPropertyMeta("Timeout", "timeout", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"  }, new string[] { "1-60"  });


        /// <summary>
        /// Read-only; set only from the "uid" attribute through XmlConvert.ToUInt16, so text above
        /// 65535 never reaches this field.
        /// </summary>
        public ushort Uid 
        { 
            get
            {
                return this.uid;
            }

        }
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });


        #endregion

        /// <summary>
        /// Appends directly to the child collection and does not call SetParentManagedObject on mo,
        /// unlike the parent-taking constructor, which links both sides.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            // The element name is the same string Meta carries as its second argument.
            WriteXml(w, "aaaLdapEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty reports false writes nothing at all: no
            // element, no attributes and no children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Writable fields share one rule: any option other than Dirty writes them, and Dirty
            // writes them only when their bit is set. Attributes come out in alphabetical order of
            // their XML names.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ATTRIBUTE) != 0)
            {
                w.WriteAttributeString("attribute", this.attribute);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_BASEDN) != 0)
            {
                w.WriteAttributeString("basedn", this.basedn);
            }
            // Read-only values such as childAction are written only for All, never for Dirty or
            // any other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn, rn, status and the extra properties use bits 1, 2, 4 and 8, below the named
            // masks that start at bit 4. None of this class's setters sets them; MarkDirty does.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FILTER) != 0)
            {
                w.WriteAttributeString("filter", this.filter);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RETRIES) != 0)
            {
                w.WriteAttributeString("retries", this.retries);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is set, rn is derived by deleting everything up to the
                // last '/' outside square brackets. The group d counts open brackets, and
                // (?(d)(?!)) rejects a '/' reached while one is open. Example:
                // "uni/userext/ldapext" gives "ldapext", and "uni/tn-[a/b]" gives "tn-[a/b]". A dn
                // with no such '/' is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :   this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TIMEOUT) != 0)
            {
                w.WriteAttributeString("timeout", this.timeout);
            }
            // uid is skipped when xtraProperty already holds "Uid", which happens when LoadFromXml
            // could not parse it; the loop below then writes that raw text, so the attribute is
            // not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Bit 8 gates all extra properties together; they are written in the dictionary's key
            // enumeration order.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                // Write XtraProperties
                foreach ( string key in xtraProperty.Keys )
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element after all attributes and before the end
            // tag, with the same option passed on.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves onto an attribute node,
            // where it reports false. For a self-closing element there is no end tag, and the
            // method returns right after the attributes.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each attribute goes straight into its field, bypassing the validating setters and
            // setting no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch(r.Name)
                    {
                        case "attribute":
                            this.attribute = (string)r.Value;
                            break;
                        case "basedn":
                            this.basedn = (string)r.Value;
                            break;
                        case "childAction":
                            this.childAction = (string)r.Value;
                            break;
                        case "descr":
                            this.descr = (string)r.Value;
                            break;
                        case "dn":
                            this.dn = (string)r.Value;
                            break;
                        case "filter":
                            this.filter = (string)r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = (string)(r.Value);
                            break;
                        case "modTs":
                            this.modTs = (string)(r.Value);
                            break;
                        case "monPolDn":
                            this.monPolDn = (string)(r.Value);
                            break;
                        case "name":
                            this.name = (string)r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = (string)r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = (string)r.Value;
                            break;
                        case "retries":
                            this.retries = (string)r.Value;
                            break;
                        case "rn":
                            // The derivation reads this.dn, so it works only when the dn attribute
                            // came earlier on the element; an empty rn seen before dn stays empty.
                            // The stripping is the same as in WriteXml.
                            this.rn = string.IsNullOrEmpty((string)r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :   (string)r.Value;
                            break;
                        case "status":
                            this.status = (string)(r.Value);
                            break;
                        case "timeout":
                            this.timeout = (string)r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or "70000"; the
                            // catch below then keeps the raw text under "Uid" in xtraProperty.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws when the upper-cased name is already a key; the catch
                            // then overwrites that entry through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), (string)r.Value);
                            break;
                    }
                }

                // XtraProperties
                catch
                {
                    // Any exception from the switch lands here, so a parse failure never stops the
                    // load; the value is kept as text under its upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = (string)r.Value;
                }
            }

            if (empty) { return; }

            // Read steps through the element's content. The first EndElement met is this element's
            // own end tag, because each child's LoadFromXml consumes its own subtree up to its end
            // tag.
            while (r.Read())
            {
                if ( r.NodeType == XmlNodeType.EndElement )
                {
                    return;
                }

                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between child elements are skipped.
                    continue;
                }

                // The element name selects the class. The child is added before it loads, so it is
                // already in the collection if its LoadFromXml throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // Fixed rn that uses neither Name nor any other field.
            string str = "ldapext";

            return str;
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns the text unchanged, so the parent DN is
            // constant.
            return string.Format("uni/userext");
        }
        /// <summary>
        /// The property array lists every property meta above in alphabetical order, including Dn,
        /// Rn and Status, which have no public property here. The third string equals MakeRn's
        /// result.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaLdapEp", "aaaLdapEp", "ldapext", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaLdapProvider", "AaaLdapProviderGroup", "AaaRtResLdapEp", "FaultCounts", "FaultDelegate", "HealthInst"  }, new string[] { "aaa", "admin"  }, new AciPropertyMeta[] { AttributeMeta, BasednMeta, DescrMeta, DnMeta, FilterMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RetriesMeta, RnMeta, StatusMeta, TimeoutMeta, UidMeta });
        #region Fields

        private string attribute;
        private string basedn;
        /// <summary>
        /// Has no setter; LoadFromXml fills it and WriteXml writes it only for All.
        /// </summary>
        private string childAction;

        private string descr;
        private string filter;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string retries;

        private string timeout;
        private ushort uid;

        // Property flags
        private const uint FLD_MASK0_ATTRIBUTE = 1u << 4;
        private const uint FLD_MASK0_BASEDN = 1u << 5;
        private const uint FLD_MASK0_DESCR = 1u << 6;
        private const uint FLD_MASK0_FILTER = 1u << 7;
        private const uint FLD_MASK0_NAME = 1u << 8;
        private const uint FLD_MASK0_OWNERKEY = 1u << 9;
        private const uint FLD_MASK0_OWNERTAG = 1u << 10;
        private const uint FLD_MASK0_RETRIES = 1u << 11;
        private const uint FLD_MASK0_TIMEOUT = 1u << 12;
        /// <summary>
        /// (1u &lt;&lt; 13) - 1 = 8191 covers bits 0 through 12: bits 0-3 are the unnamed bits used
        /// in WriteXml and bits 4-12 the named setter masks. A property given bit 13 or above would
        /// be missed by MarkDirty unless this mask is widened.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 13) - 1;

        private static Dictionary<string, int> fieldMasks;


        #endregion

}
}
