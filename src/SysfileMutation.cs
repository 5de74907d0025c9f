/*
 * Models a sysfileMutation managed object as an in-memory record that round-trips to XML.
 * LoadFromXml fills the private fields from the element's attributes. It keeps any unrecognised or
 * unparsable attribute in xtraProperty and builds child objects recursively through ClassFactory.
 * The Action and Descr setters set bits in the shared dirtyMask0. WriteXml in Dirty mode uses
 * those bits to emit only changed attributes, while All mode writes every attribute. MarkDirty
 * sets every bit this class tracks, so a following Dirty write includes all tracked attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SysfileMutation : ManagedObject
    {
        public SysfileMutation()
        {
        }

        /// <summary>
        /// Links the new object to its parent in both directions: the parent reference is set
        /// first, then the parent's own list gains this object.
        /// </summary>
        public SysfileMutation(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // FLD_MASK0 is 0x3f. That covers bits 0-3, which WriteXml tests for dn, rn, status and
            // extra properties, plus Action (bit 4) and Descr (bit 5). The mask is assigned rather
            // than ORed in, so afterwards exactly these six bits are set.
            dirtyMask0 = FLD_MASK0;
        }  
        
        private string action;

        private string childAction;

        private string descr;

        private string lcOwn;

        private string modTs;

        /// <summary>
        /// Stored as ushort, so a uid attribute outside 0-65535 fails to parse in LoadFromXml and
        /// ends up in xtraProperty instead of here.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Lists the same two privileges that the Meta descriptor below carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "fabric-protocol-ops",
            };

        
        public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Bits 0-3 of dirtyMask0 are the ones WriteXml tests for dn, rn, status and extra
        /// properties, so this class's own bits start at 4.
        /// </summary>
        private const uint FLD_MASK0_ACTION = 1 << 4;
        
        public string Action
        {
            get
            {
                return this.action;
            }
            set
            {
                // The bit is set on every assignment, even one that repeats the current value, so
                // a Dirty write then always emits action.
                this.dirtyMask0 |= FLD_MASK0_ACTION;
                this.action = value;
            }
        }
        
        /// <summary>
        /// Has no setter: the value arrives only through LoadFromXml and goes back out only in full
        /// (non-Dirty) output.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        
        /// <summary>
        /// The pattern is the one on the Descr attribute below without the ^ and $ anchors. It
        /// allows up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"});

        private const uint FLD_MASK0_DESCR = 1 << 5;
        
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")] 
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // Validation runs before the dirty bit and the field change. A value that fails
                // the pattern (for example 129 characters against {0,128}) throws
                // ValidationException and leaves the object as it was. Null or empty passes,
                // because RegularExpressionAttribute treats those as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] {"0-4294967295"});
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Accepts year-month-day, a T, hours 00-23, minutes and seconds, an optional three-digit
        /// fraction and an optional +hh:mm offset. The values defaultValue and never are listed
        /// alongside.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] {"0-4294967295"});
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Binds the class to the XML name sysfileMutation and the relative name mutation, and
        /// gathers all eight property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("SysfileMutation", "sysfileMutation", "mutation", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
                new string[] {}, 
                new string[] {"admin","fabric-protocol-ops"}, 
                new AciPropertyMeta[] {ActionMeta,DescrMeta,DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,UidMeta});

        /// <summary>
        /// Objects added here are the ones childWriteXml emits inside this element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the fixed element name; the overload below lets a caller choose another.
            WriteXml(w, "sysfileMutation", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an object that reports itself clean writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACTION) != 0)
            {
                w.WriteAttributeString("action", this.action);
            }
            // childAction, lcOwn, modTs and uid have no dirty bit, so Dirty output never includes
            // them.
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
            {
                // When rn is empty but dn is known, rn is derived from dn. The regex removes the
                // longest prefix that ends in a '/' sitting outside square brackets. Example: dn
                // sys/mutation gives mutation. For a/b/x-[p/q], the '/' inside the brackets fails
                // the balance check, so the result is x-[p/q]. The derived text is only written;
                // the rn field stays empty.
                if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
                {
                    w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                }
                else
                {
                    w.WriteAttributeString("rn", this.rn);
                }
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // A uid that failed to parse is held in xtraProperty under Uid and written by the loop
            // below. Skipping it here keeps uid from appearing twice on the element.
            if (option != WriteXmlOption.Dirty && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
            {
                // Extra attributes go back out with their first letter lowered, undoing the
                // FirstCharUpper applied on load. Bit 3 governs all of them together.
                foreach(string key in xtraProperty.Keys )
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try 
                {
                    // Fields are assigned directly, so loading bypasses the Descr validation and
                    // sets no dirty bits.
                    switch (r.Name)
                    {
                        case "action":
                            this.action = r.Value;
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
                        case "rn":
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // same element. If rn comes first, dn is still null and the empty
                            // value is kept.
                            if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                            {
                                this.rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            }
                            else
                            {
                                this.rn = r.Value;
                            }
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        case "uid":
                            // A value that is not a whole number in 0-65535 throws here, and the
                            // catch then stores the raw text in xtraProperty under Uid.
                            this.uid = (ushort)XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                            // Add throws when the key already exists; the catch then overwrites
                            // it, so a repeated unknown attribute keeps its last value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch 
                {
                    // The indexer does not fail on an existing key, so this fallback cannot throw
                    // for the same reason Add did.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no content, and reading further would consume its
            // following siblings.
            if (isEmptyElement)
            {
                return;
            }

            // Reads child elements until this element's end tag. Each child's LoadFromXml must
            // leave the reader on that child's own end tag or self-closing element, as this method
            // does. That way the next EndElement seen here belongs to this element.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses which class is created.
                AciBase item = ClassFactory.CreateObject(r.Name);
                child.Add(item);
                item.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn()
        {
            // Returns the fixed text None whatever the object holds.
            return string.Format("None");
        }
        
        /// <summary>
        /// 0xf sets bits 0-3; adding 16 and 32 for bits 4 and 5 gives 0x3f, or 63.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0xf | (1 << 4) | (1 << 5);
        
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();
    }
}
