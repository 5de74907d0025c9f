/*
 * Represents one remote-user login record as a managed object that can be read from and written to
 * XML. The static metadata lists the object's fifteen properties, their patterns and ranges, and
 * the naming pattern "remoteuser-{name}". LoadFromXml fills the private fields from attributes. It
 * stores any unknown or unparsable attribute in xtraProperty, then builds child objects
 * recursively through ClassFactory. Only Name, OwnerKey and OwnerTag have setters; each validates
 * its value and sets a bit in dirtyMask0. WriteXml uses those bits in Dirty mode to write only the
 * changed settable attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

using System.Linq;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
namespace Calranex.Aci {
    /// Public DME class which represents some Object Manager concept
    /// APIC DME name : aaaRemoteUser
    /// DME Mo UI Display Name : Remote-User
    /// Encapsulation of the Login information for the remote users.
    /// 
    /// APIC DME Details =>
    ///     Platform classification : Model
    ///     Platform Package summary : Package for AAA deployment.
    ///     Object Monitor classification : Not Monitored
    ///     Access Privilege : [aaa,admin]
    ///     Create privilege : aaa
    ///     Delete privilege : aaa
    ///     Modify privilege : aaa
    ///     Touch privilege : [aaa]
    ///     Tenant Isolated : No
    public class AaaRemoteUser : ManagedObject {

        // APIC DME class constructors

        /// <summary>
        /// Creates a new instance of AaaRemoteUser class
        /// </summary> 
        public AaaRemoteUser() {
            // need this default constructor
        }

        /// <summary>
        /// Creates a new instance of AaaRemoteUser class
        /// </summary>
        /// <param name="pMo">Parent managed object of this class</param>
        /// <returns>AaaRemoteUser class object instance</returns>
        public AaaRemoteUser(ManagedObject pMo) {
            // pMo must not be null, because AddManagedObject is called on it; the two calls link
            // the objects in both directions, parent on this object and this object in the
            // parent's children.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Access Privileges
        /// </summary>
        public static string[] AccessPrivilege = {"aaa", "admin"};


        // APIC DME property meta data constants
        public static readonly AciPropertyMeta CalranexAvPairMeta = new AciPropertyMeta("CalranexAvPair", "calranexAvPair", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[]{"0-4294967295"});
        /// <summary>
        /// LcOwn has no pattern or length; instead it lists six allowed values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LoginDomainMeta = new AciPropertyMeta("LoginDomain", "loginDomain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LoginTimeMeta = new AciPropertyMeta("LoginTime", "loginTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Name is the only property with Naming access, and it is what fills the "{name}" slot of
        /// the rn pattern in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9][a-zA-Z0-9_.@-]{0,31}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SequenceNumberMeta = new AciPropertyMeta("SequenceNumber", "sequenceNumber", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295"});
        /// <summary>
        /// UnixUserId states the range 16000-23999, while every other property here states
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta UnixUserIdMeta = new AciPropertyMeta("UnixUserId", "unixUserId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"16000-23999"});

        /// <summary>
        /// Ties the class and its DME name to the rn pattern "remoteuser-{name}", two related class
        /// names, the same privileges as AccessPrivilege, and all fifteen property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRemoteUser", "aaaRemoteUser", "remoteuser-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"AaaUserDomain", "FaultDelegate"}, new string[] {"aaa", "admin"}, new AciPropertyMeta[] { CalranexAvPairMeta, DescrMeta, DnMeta, LcOwnMeta, LoginDomainMeta, LoginTimeMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, SequenceNumberMeta, StatusMeta, UidMeta, UnixUserIdMeta});


        // MO Property handler

        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Filled only by LoadFromXml and written only when the option is All.
        /// </summary>
        private string childAction;


        /// <summary>
        /// This and the other getter-only properties below change only through LoadFromXml, so they
        /// never set dirty bits.
        /// </summary>
        public string CalranexAvPair { get { return this.calranexAvPair; } }
        private string calranexAvPair;


        public string Descr { get { return this.descr; } }
        private string descr;


        public string LcOwn { get { return this.lcOwn; } }
        private string lcOwn;


        public string LoginDomain { get { return this.loginDomain; } }
        private string loginDomain;


        public string LoginTime { get { return this.loginTime; } }
        private string loginTime;


        public string ModTs { get { return this.modTs; } }
        private string modTs;


        /// <summary>
        /// Anchored form of NameMeta's pattern: one letter or digit, then up to 31 of letters,
        /// digits, "_", ".", "@" or "-", so 1 to 32 characters; "jdoe.ops" passes, "_jdoe" fails.
        /// Validation runs before assignment, so a rejected value throws and leaves both the field
        /// and the NAME bit unchanged; RegularExpressionAttribute treats null as valid.
        /// </summary>
        [RegularExpression(@"^[a-zA-Z0-9][a-zA-Z0-9_.@-]{0,31}$")]
        public string Name { get { return this.name; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); this.name = value; this.dirtyMask0 |= (uint)FLD_MASK0.NAME;} }
        private string name;
        /// <summary>
        /// Same value as FLD_MASK0.NAME (1 &lt;&lt; 4 = 16); the setter uses the enum member.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;

        /// <summary>
        /// Up to 128 characters from the listed punctuation, space, letters and digits; a valid set
        /// marks bit 32 (OWNERKEY) dirty.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { get { return this.ownerKey; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); this.ownerKey = value; this.dirtyMask0 |= (uint)FLD_MASK0.OWNERKEY;} }
        private string ownerKey;
        private const uint FLD_MASK0_OWNERKEY = 32u;

        /// <summary>
        /// Same character set as OwnerKey but capped at 64 characters; a valid set marks bit 64
        /// (OWNERTAG).
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { get { return this.ownerTag; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); this.ownerTag = value; this.dirtyMask0 |= (uint)FLD_MASK0.OWNERTAG;} }
        private string ownerTag;
        private const uint FLD_MASK0_OWNERTAG = 64u;

        public string SequenceNumber { get { return this.sequenceNumber; } }
        private string sequenceNumber;


        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0-65535 loads into this field; other text ends
        /// up in xtraProperty instead.
        /// </summary>
        public ushort Uid { get { return this.uid; } }
        private ushort uid;


        public ushort UnixUserId { get { return this.unixUserId; } }
        private ushort unixUserId;

        /// <summary>
        /// Appends only to the child list; unlike the parent constructor, it does not set a parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add(mo);
        }


        /// <summary>
        /// Write out the attributes of this object as xml attributes
        /// </summary>
        /// <param name="w">XmlWriter instance for current xml</param>
        /// <param name="options">WriteXmlOption to control serialization</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "aaaRemoteUser" as the element name and passes the option through.
            this.WriteXml(w, "aaaRemoteUser", option);
        }

        /// <summary>
        /// Write out the attributes of this object as xml attributes
        /// </summary>
        /// <param name="w">XmlWriter instance for current xml</param>
        /// <param name="localName">locoal name for the current xml node</param>
        /// <param name="options">WriteXmlOption to control serialization</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
            // In Dirty mode an object that IsDirty reports clean writes nothing at all, not even
            // its element or its children.
            if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            } 

            w.WriteStartElement(localName);

            // The read-only properties are guarded by == All, so any option other than All omits
            // them; the settable ones below use != Dirty, so they are written in every mode except
            // Dirty with their bit clear.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction); 
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("calranexAvPair", this.calranexAvPair); 
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr); 
            }

            // dn has its own dirty bit, but no setter here sets it; in Dirty mode it appears only
            // once MarkDirty or other code sets the bit.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.DN) != 0) {
                w.WriteAttributeString("dn", this.dn); 
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn); 
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("loginDomain", this.loginDomain); 
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("loginTime", this.loginTime); 
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs); 
            }

            // In Dirty mode name is written only after the Name setter or MarkDirty has set the
            // NAME bit.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.NAME) != 0) {
                w.WriteAttributeString("name", this.name); 
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey); 
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag); 
            }
 
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.RN) != 0) {
                // When rn is empty but dn is set, the regex removes everything up to the last "/"
                // that is outside square brackets. For example, "uni/userext/remoteuser-jdoe"
                // gives "remoteuser-jdoe", and "a/b-[x/y]" gives "b-[x/y]" because the inner "/"
                // is inside brackets. The derived value is only written here, not stored.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            }
 

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("sequenceNumber", this.sequenceNumber); 
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.STATUS) != 0) {
                w.WriteAttributeString("status", this.status);
            }


            // LoadFromXml puts the raw text under "Uid" when parsing fails, for example "abc" or
            // "70000". This skips the numeric default so the extra-property loop writes the
            // original text once instead of writing uid twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); 
            }

            // Same rule as uid, keyed on "UnixUserId".
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("UnixUserId")) {
                w.WriteAttributeString("unixUserId", XmlConvert.ToString(this.unixUserId)); 
            }

            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)FLD_MASK0.XTRAPROPERTY) != 0) {
                // Keys were stored with the first letter upper-cased, so lowering it restores the
                // attribute name. Here every entry is written in dictionary order, not just the
                // changed ones.
                foreach(var attrKey in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(attrKey), xtraProperty[attrKey]);
                }
            }


            // Children are written inside this element, after all attributes and before the end
            // tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Populate the attributes and children of this object from the xml node
        /// </summary>
        /// <param name="r">XmlReader positioned on the node for this object</param>
        /// <param name="Acihandle">Handle assigned to this object and its children</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement returns false.
            bool isEmptyTag = r.IsEmptyElement; 
            // The same handle is later passed to every child, so the whole loaded subtree shares
            // it.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    // Names match case-sensitively; any name not listed falls to default and is
                    // kept as an extra property.
                    switch (r.Name){
                        case "childAction":
                              this.childAction = r.Value;  
                            break;

                        case "calranexAvPair":
                              this.calranexAvPair = r.Value;  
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

                        case "loginDomain":
                              this.loginDomain = r.Value;  
                            break;

                        case "loginTime":
                              this.loginTime = r.Value;  
                            break;

                        case "modTs":
                              this.modTs = r.Value;  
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
                              // Uses the same bracket-aware regex as WriteXml, but only if dn has
                              // already been read. If rn comes before dn in the attribute order,
                              // an empty rn stays empty.
                              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  
                            break;

                        case "sequenceNumber":
                              this.sequenceNumber = r.Value;  
                            break;

                        case "status":
                              this.status = r.Value;
                            break;


                        case "uid":
                              // A non-numeric or out-of-range value throws here, and the catch
                              // stores the raw text, so uid keeps its previous value.
                              this.uid = XmlConvert.ToUInt16(r.Value);  
                            break;

                        case "unixUserId":
                              this.unixUserId = XmlConvert.ToUInt16(r.Value);  
                            break;


                        default:
                              // Dictionary.Add throws if the key already exists; the catch then
                              // overwrites it through the indexer, so the last value wins.
                              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Catches any failure in the cases above and keeps the attribute's text under
                    // its upper-first name, so the XML can still be written back out.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag; reading on would consume the
            // following sibling nodes as if they were children.
            if(isEmptyTag) {
                return;
            }

            // Each child's LoadFromXml reads up to its own end tag, so the first EndElement met
            // here is this element's own and ends the loop.
            while(r.Read()) {
                // end tag
                if(r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // start tag
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class to build; the child is added to the list before
                // its contents are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns Rn based on the DME naming rules
        /// </summary>
        public override string MakeRn() {
            // For example, name "jdoe" gives "remoteuser-jdoe", and a null name gives
            // "remoteuser-" because string.Format writes null as empty.
            string s = string.Format("remoteuser-{0}", this.name);
            return s;
        }


        /// <summary>
        /// Returns PDn based on DME Naming rules
        /// </summary>
        public string MakePDn() { 
            // Returns the same fixed parent dn whatever the object's state.
            string s = string.Format("uni/userext"); 
            return s;
        }


        /// Dirty flag bits for DME properties.
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// One bit per attribute that WriteXml can emit in Dirty mode; MASK 0x7f is
        /// 1+2+4+8+16+32+64, all seven bits.
        /// </summary>
        private enum FLD_MASK0 : uint {
            DN = 1 << 0,
            RN = 1 << 1,
            STATUS = 1 << 2,
            XTRAPROPERTY = 1 << 3,
            NAME = 1 << 4,
            OWNERKEY = 1 << 5,
            OWNERTAG = 1 << 6,
            MASK = 0x7fu
        }
        
        /// <summary>
        /// Sets all seven bits at once, so a later Dirty write emits dn, rn, status, name,
        /// ownerKey, ownerTag and every extra property.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = (uint)FLD_MASK0.MASK;
        }
    }

}
