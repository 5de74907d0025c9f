/*
 * Holds an object that names a target object by its dn (tDn), with a writable queryType and a set
 * of fields the server fills, and converts it to and from XML. TDn is the naming value: MakeRn
 * wraps it in square brackets, and both the TDn setter and the constructor that takes a tDn set
 * its dirty bit. Dirty tracking, the split between All and Dirty in WriteXml, and LoadFromXml's
 * direct field assignment, extra-property capture and child construction work as in RbqmQuery.
 * TClMeta lists rbqmQuery among the target class values.
 */
#pragma warning disable 649
#pragma warning disable 169
#pragma warning disable 219
#pragma warning disable 168
#pragma warning disable 162

using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Only queryType and tDn can be set from code; every other field arrives through LoadFromXml.
    /// </summary>
    public class RbqmRsDisplaysQuery : ManagedObject
    {
        /// <summary>
        /// These fields, apart from queryType and tDn, have no setter, and WriteXml emits them only
        /// under the All option.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string queryType;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. Non-numeric text or a value beyond 65535 throws and
        /// ends up in xtraProperty, leaving uid unchanged.
        /// </summary>
        ushort uid;
        /// <summary>
        /// Matches the "admin" privilege in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        public RbqmRsDisplaysQuery()
        {
        }

        /// <summary>
        /// Records pMo as parent and registers this object with it, but leaves tDn unset, so MakeRn
        /// gives "rsdisplaysQuery-[]" until TDn is assigned.
        /// </summary>
        public RbqmRsDisplaysQuery(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public RbqmRsDisplaysQuery(ManagedObject pMo, string tDn)
        {
            // The parent link and registration happen before TDn is assigned, so the object is
            // already in the parent's tree when its naming value is set.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Assigns FLD_MASK0 (63, bits 0 to 5), so a Dirty write then emits dn, rn, status, extra
        /// properties, queryType and tDn.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// Only the length is checked here (0 to 512), with no character pattern; null passes
        /// StringLengthAttribute.
        /// </summary>
        [StringLength(512, MinimumLength=0)]
        public string QueryType
        {
            get
            {
                return queryType;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "QueryType" });
                dirtyMask0 |= FLD_MASK0_QUERYTYPE;
                queryType = value;
            }
        }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        /// <summary>
        /// Has no validation attribute or call, so any string is stored, including null or one
        /// longer than the 256 bound in TDnMeta. Changing it also changes what MakeRn returns.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }

            set
            {
                // Bit 32 is the bit WriteXml tests for tDn under the Dirty option.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType { get { return tType; } }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Appends straight to child without SetParentManagedObject, so any parent link on mo is
        /// left untouched.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name rbqmRsDisplaysQuery unless the overload below is given
        /// another name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rbqmRsDisplaysQuery", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // The read-only attributes (childAction, forceResolve, lcOwn, modTs, monPolDn, rType,
            // state, stateQual, tCl, tType, uid) appear only under All. The writable ones need
            // their bit under Dirty: 1 dn, 2 rn, 4 status, 8 extras, 16 queryType, 32 tDn.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 16) != 0)
            {
                w.WriteAttributeString("queryType", queryType);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // Square brackets keep slashes inside a tDn from counting. For dn
                // "uni/x/rsdisplaysQuery-[uni/q-a]", the regex deletes only "uni/x/" and leaves
                // "rsdisplaysQuery-[uni/q-a]" as rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 32) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Skipped when xtraProperty already holds a "Uid" key, so uid is not written from two
            // sources.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // All extra properties share bit 8 and are written together or not at all under Dirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Children nest inside this element and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element node; once it moves to an
            // attribute, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, so loaded values skip validation and leave dirtyMask0
            // as it was.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = (r.Value);
                            break;

                        case "forceResolve":
                            forceResolve = (r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = (r.Value);
                            break;

                        case "modTs":
                            modTs = (r.Value);
                            break;

                        case "monPolDn":
                            monPolDn = (r.Value);
                            break;

                        case "queryType":
                            queryType = (r.Value);
                            break;

                        case "rType":
                            rType = (r.Value);
                            break;

                        case "rn":
                            // Falls back to dn only when dn appeared earlier among the attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            state = (r.Value);
                            break;

                        case "stateQual":
                            stateQual = (r.Value);
                            break;

                        case "status":
                            status = (r.Value);
                            break;

                        case "tCl":
                            tCl = (r.Value);
                            break;

                        case "tDn":
                            // Assigned to the field rather than through TDn, so loading a target
                            // sets no dirty bit.
                            tDn = (r.Value);
                            break;

                        case "tType":
                            tType = (r.Value);
                            break;

                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // A repeated unknown attribute makes Add throw, and the catch then
                            // replaces the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every failure from the cases above, such as an unparsable uid, and
                    // keeps the raw text under the raised name using the indexer, which cannot
                    // throw on a duplicate.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading further would run into the
            // parent's following nodes.
            if (isEmpty)
                return;
            // Returns at this element's end tag; text, whitespace and other non-element nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                    if (r.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // Each nested element is built by ClassFactory from its element name and reads
                    // its own subtree, so the loop continues at the next sibling.
                    AciBase _a = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(_a);
                    _a.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With tDn "uni/q-a" this gives "rsdisplaysQuery-[uni/q-a]", matching Meta's
            // "rsdisplaysQuery-{[TDn]}" shape; a null tDn gives "rsdisplaysQuery-[]".
            return string.Format("rsdisplaysQuery-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the literal text "None", not a computed parent path.
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The string arrays list the values each read-only field may hold, such as "yes" or "no"
        /// for forceResolve; nothing in this class checks loaded values against them.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta QueryTypeMeta = new AciPropertyMeta("QueryType", "queryType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 512u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// state and stateQual come only from LoadFromXml; their listed values, such as
        /// "missing-target", are recorded here and not enforced.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// rbqmQuery is the element name RbqmQuery writes, which ties the target class here to that
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "rbqmQuery", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Naming access marks tDn as the value MakeRn builds the rn from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the element name, the bracketed rn shape, the admin privilege and every property
        /// meta to this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RbqmRsDisplaysQuery", "rbqmRsDisplaysQuery", "rsdisplaysQuery-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] { "FaultCounts", "FaultInst", "HealthInst" }, new[] { "admin" }, new[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, QueryTypeMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        /// <summary>
        /// Bits 0 to 3 are the literals 1, 2, 4 and 8 used for dn, rn, status and extras, so
        /// queryType takes bit 4 (16) and tDn bit 5 (32).
        /// </summary>
        private const uint FLD_MASK0_QUERYTYPE = 1u << 4;
        private const uint FLD_MASK0_TDN = 1u << 5;
        /// <summary>
        /// 1+2+4+8+16+32 = 63, the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0U | 1u | FLD_MASK0_QUERYTYPE | 2u | 4u | 8u | FLD_MASK0_TDN;
    }
}
