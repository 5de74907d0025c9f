/*
 * Models one XML element named trigAbsWindow as a managed object whose attributes are held as
 * strings plus a 16-bit uid, and whose nested elements become child objects. Writable properties
 * are checked against regular expressions before being stored, and each successful set raises a
 * bit in dirtyMask0 so WriteXml can emit only changed attributes under the Dirty option.
 * LoadFromXml fills the fields straight from attributes, moves unknown or unparsable attributes
 * into xtraProperty, then recursively loads child elements through ClassFactory. Static metadata
 * objects describe each property and the class as a whole.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class TrigAbsWindow: ManagedObject
    {
        public TrigAbsWindow(): base()
        {
        }

        /// <summary>
        /// The parent link is set first and the parent's AddManagedObject registers the object
        /// afterwards, so the relation exists in both directions once construction ends.
        /// </summary>
        public TrigAbsWindow(ManagedObject pMo): this()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// LoadFromXml writes these fields directly, bypassing the validation and dirty marking
        /// done by the public setters, so loaded values are never reported as changed.
        /// </summary>
        private string childAction;
        private string concurCap;
        private string date;
        private string jobCount;
        private string lcOwn;
        private string modTs;
        private string name;
        private string procBreak;
        private string procCap;
        private string timeCap;
        /// <summary>
        /// Has no setter; its value comes only from the childAction attribute in LoadFromXml and is
        /// written back only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Accepts decimal 0 to 65535 without leading zeros, or the literals defaultValue and
        /// unlimited: "65535" matches through 6553[0-5], while "65536" and "007" are rejected.
        /// RegularExpressionAttribute treats null and empty strings as valid, so those pass too.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
        public string ConcurCap
        {
            get { return concurCap; }
            // Validation runs first, so a rejected value throws ValidationException before the
            // dirty bit or the field changes, leaving the object as it was.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ConcurCap" });
                  dirtyMask0 |= FLD_MASK0_CONCURCAP;
                  concurCap = value;
            }
        }

        public string Date
        {
            get { return date; }
            set { dirtyMask0 |= FLD_MASK0_DATE;
                  date = value;
            }
        }

        /// <summary>
        /// JobCount, LcOwn and ModTs have no setters; they are filled only from XML and written
        /// back only under WriteXmlOption.All.
        /// </summary>
        public string JobCount
        {
            get { return jobCount; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Name feeds MakeRn, so it must be 1 to 16 letters, digits, hyphens, dots, colons or
        /// underscores: "w-1:a" passes, while "w 1" fails on the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get { return name; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                  dirtyMask0 |= FLD_MASK0_NAME;
                  name = value;
            }
        }

        /// <summary>
        /// Duration shaped days:hh:mm:ss, then a dot with optional three-digit milliseconds, or
        /// defaultValue or none. The dot group is not optional, so "1:02:03:04.500" and
        /// "1:02:03:04." match but "1:02:03:04" does not. The day count may have any number of
        /// digits, including none, as in ":23:59:59.".
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|none)$")]
        public string ProcBreak
        {
            get { return procBreak; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcBreak" });
                  dirtyMask0 |= FLD_MASK0_PROCBREAK;
                  procBreak = value;
            }
        }

        /// <summary>
        /// Same 0 to 65535 range and literals as ConcurCap.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|unlimited)$")]
        public string ProcCap
        {
            get { return procCap; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "ProcCap" });
                  dirtyMask0 |= FLD_MASK0_PROCCAP;
                  procCap = value;
            }
        }

        /// <summary>
        /// Same duration shape as ProcBreak, but the second literal is unlimited instead of none.
        /// </summary>
        [RegularExpression(@"^([0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)|defaultValue|unlimited)$")]
        public string TimeCap
        {
            get { return timeCap; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TimeCap" });
                  dirtyMask0 |= FLD_MASK0_TIMECAP;
                  timeCap = value;
            }
        }

        /// <summary>
        /// Set only by LoadFromXml through XmlConvert.ToUInt16; text outside 0 to 65535 or not an
        /// integer makes that call throw, and the raw text is then kept in xtraProperty under "Uid"
        /// instead.
        /// </summary>
        private ushort uid;
        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary>
        /// Adds mo to the child list without setting its parent, unlike the parenting constructor;
        /// mo must be an AciBase or the cast throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name trigAbsWindow, the same name given in the class metadata.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "trigAbsWindow", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty an unchanged object writes nothing, not even an empty element, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes (childAction, jobCount, lcOwn, modTs, uid) appear only under
            // All; any other option that is not Dirty still writes every writable attribute,
            // changed or not.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CONCURCAP))
            {
                w.WriteAttributeString("concurCap", concurCap);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DATE))
            {
                w.WriteAttributeString("date", date);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DN))
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("jobCount", jobCount);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROCBREAK))
            {
                w.WriteAttributeString("procBreak", procBreak);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROCCAP))
            {
                w.WriteAttributeString("procCap", procCap);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_RN))
            {
                // When rn is empty but dn is known, the relative name becomes the part of dn after
                // its last slash outside square brackets: "uni/tn-[a/b]/abs-w1" gives "abs-w1".
                // The balancing groups count open brackets, and the conditional (?(d)(?!)) refuses
                // a slash while any bracket is still open.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_STATUS))
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TIMECAP))
            {
                w.WriteAttributeString("timeCap", timeCap);
            }

            // uid is skipped when xtraProperty already holds a "Uid" key, which happens when
            // loading it failed; the loop below then writes that raw text from the extra
            // properties, so the attribute is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_XTRAPROPERTY))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written before the end tag so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element; once
            // MoveToNextAttribute moves it onto an attribute, the property no longer describes the
            // element.
            Boolean wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes arrive in document order, so rn is derived from dn only when the dn
            // attribute comes earlier; otherwise the given rn text is kept, even when empty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;;
                            break;

                        case "concurCap":
                            concurCap = r.Value;;
                            break;

                        case "date":
                            date = r.Value;;
                            break;

                        case "dn":
                            dn = r.Value;;
                            break;

                        case "jobCount":
                            jobCount = r.Value;;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;;
                            break;

                        case "modTs":
                            modTs = r.Value;;
                            break;

                        case "name":
                            name = r.Value;;
                            break;

                        case "procBreak":
                            procBreak = r.Value;;
                            break;

                        case "procCap":
                            procCap = r.Value;;
                            break;

                        case "rn":
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
                            break;

                        case "status":
                            status = r.Value;;
                            break;

                        case "timeCap":
                            timeCap = r.Value;;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws for text such as "70000" or "abc"; the
                            // catch below then stores that text in xtraProperty instead of uid.
                            uid = XmlConvert.ToUInt16(r.Value);;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first
                            // character raised. Add throws if that key already exists, and the
                            // catch then stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception ignore) 
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (wasEmpty)
            {
                return;
            }

            // Reads this element's content. The first EndElement reached is this element's own
            // end, provided each child's LoadFromXml, like this one, stops on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the concrete class through ClassFactory; the child
                // joins the list before it loads its own attributes and descendants with the same
                // handle.
                AciBase ch = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Matches the "abs-{name}" pattern in Meta; name "w1" yields "abs-w1".
            return String.Format("abs-{0}", name);
        }

        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Same single privilege that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// The range "0-65535" equals the numeric part of the ConcurCap regex, and the two literals
        /// match its alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ConcurCapMeta = new AciPropertyMeta("ConcurCap", "concurCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "unlimited"}, new string[]{"0-65535"});
        
        public static readonly AciPropertyMeta DateMeta = new AciPropertyMeta("Date", "date", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta JobCountMeta = new AciPropertyMeta("JobCount", "jobCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ProcBreakMeta = new AciPropertyMeta("ProcBreak", "procBreak", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]{"defaultValue", "none"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ProcCapMeta = new AciPropertyMeta("ProcCap", "procCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "unlimited"}, new string[]{"0-65535"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TimeCapMeta = new AciPropertyMeta("TimeCap", "timeCap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[]{"defaultValue", "unlimited"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Class metadata with element name trigAbsWindow, rn pattern abs-{name}, and the 13
        /// property metadata objects above, which cover every serialized attribute except
        /// childAction and the extra properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TrigAbsWindow", 
            "trigAbsWindow", 
            "abs-{name}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.InputOutput, 
            new string[]{"TrigRtWindowStarted"}, 
            new string[]{"admin"}, 
            new AciPropertyMeta[]{ConcurCapMeta, DateMeta, DnMeta, JobCountMeta, LcOwnMeta, ModTsMeta, NameMeta, ProcBreakMeta, ProcCapMeta, RnMeta, StatusMeta, TimeCapMeta, UidMeta});

        /// <summary>
        /// Each writable property owns one bit, 4 through 9, in dirtyMask0; no bits below 4 are
        /// defined in this class.
        /// </summary>
        private const uint FLD_MASK0_CONCURCAP = 0x1u << 4;
        private const uint FLD_MASK0_DATE = 0x1u << 5;
        private const uint FLD_MASK0_NAME = 0x1u << 6;
        private const uint FLD_MASK0_PROCBREAK = 0x1u << 7;
        private const uint FLD_MASK0_PROCCAP = 0x1u << 8;
        private const uint FLD_MASK0_TIMECAP = 0x1u << 9;
        /// <summary>
        /// 1023 has bits 0 through 9 set, covering the six masks above and the four bits below
        /// them.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so bits 0 to 9 end up set whatever the earlier state, and
            // any bit above 9 is cleared.
            dirtyMask0 = FLD_MASK0;
        }
        static private Dictionary<string, int> propertyIndex;
    }
}
