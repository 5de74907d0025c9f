/*
 * Models a relation object whose meta is InputOutput. Most of its attributes are read-only and
 * filled by LoadFromXml, while tnMonEPGPolName can also be set through a validated property that
 * records a dirty bit. LoadFromXml reads known attributes into fields and parses uid as an
 * unsigned 16-bit number. It keeps unknown or unparsable attributes in xtraProperty and
 * recursively loads nested elements as children through ClassFactory. WriteXml writes every
 * attribute in All mode, but in Dirty mode only dn, rn, status, the extra properties and
 * tnMonEPGPolName, each when its bit in dirtyMask0 is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, dirtyMask0, xtraProperty and child are inherited; apart from
    /// tnMonEPGPolName, the private fields declared here are assigned only in LoadFromXml.
    /// </summary>
    public class FvRsABDPolMonPol : ManagedObject
    {
        // Child action property
        private string childAction;
        // ForceResolve property
        private string forceResolve;
        // Local owner property
        private string lcOwn;
        // Modified timestamp property
        private string modTs;
        // MonPolDn property
        private string monPolDn;
        // Reference type as property
        private string rType;
        // State property
        private string state;
        // State qualifier property
        private string stateQual;
        // tCl property
        private string tCl;
        // tContextDn property
        private string tContextDn;
        // tDn property
        private string tDn;
        // tRn property
        private string tRn;
        // tType property
        private string tType;
        // tnMonEPGPolName property
        private string tnMonEPGPolName;
        // Uid property
        private ushort uid;
        /// <summary>
        /// Dirty bit for tnMonEPGPolName: the setter ORs it into dirtyMask0, and WriteXml tests it
        /// in Dirty mode.
        /// </summary>
        const uint FLD_MASK0_TNMONEPGPOLNAME = 0x10;
        /// <summary>
        /// Covers bits 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties and 0x10
        /// tnMonEPGPolName, as tested in WriteXml; with all five set, a Dirty write sends every one
        /// of those attributes.
        /// </summary>
        const uint FLD_MASK0 = 0x1F;

        private static Dictionary<string, int> propertyIndex;

        // Access Privilege listing
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };

        // New Porperty definition for Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for ForceResolve
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        // New Porperty definition for LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        // New Porperty definition for ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        // New Porperty definition for MonPolDn
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for RType
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        // New Porperty definition for Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for State
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        // New Porperty definition for StateQual
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        // New Porperty definition for Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for TCl
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "monEPGPol", "unspecified" }, new string[] { "0-4294967295" });
        // New Porperty definition for TContextDn
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for TDn
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for TRn
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for TType
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        // New Porperty definition for TnMonEPGPolName
        public static readonly AciPropertyMeta TnMonEPGPolNameMeta = new AciPropertyMeta("TnMonEPGPolName", "tnMonEPGPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for Uid
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        // new Meta Object definition for FvRsABDPolMonPol class to document class definition
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsABDPolMonPol", "fvRsABDPolMonPol", "rsABDPolMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonEPGPolNameMeta, UidMeta });

        // Constructor
        public FvRsABDPolMonPol()
        {
        }

        // Constructor
        public FvRsABDPolMonPol(ManagedObject pMo)
        {
            // pMo must not be null, because the next line calls a method on it; the object first
            // records its parent and is then registered with that parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so all five bits end up set whatever dirtyMask0 held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // Child action property definition
        protected internal string ChildAction
        { get { return childAction; } }

        // ForceResolve property definition
        public string ForceResolve
        { get { return forceResolve; } }


        // LcOwn property definition
        public string LcOwn
        { get { return lcOwn; } }


        // ModTs property definition
        public string ModTs
        { get { return modTs; } }


        // MonPolDn property definition
        public string MonPolDn
        { get { return monPolDn; } }


        // RType property definition
        public string RType
        { get { return rType; } }


        // State property definition
        public string State
        { get { return state; } }


        // StateQual property definition
        public string StateQual
        { get { return stateQual; } }


        // TCl property definition
        public string TCl
        { get { return tCl; } }


        // TContextDn property definition
        public string TContextDn
        { get { return tContextDn; } }


        // TDn property definition
        public string TDn
        { get { return tDn; } }


        // TRn property definition
        public string TRn
        { get { return tRn; } }


        // TType property definition
        public string TType
        { get { return tType; } }


        // TnMonEPGPolName property definition
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonEPGPolName
        {
            get { return tnMonEPGPolName; }
            set {
                // Checks the value against this property's RegularExpression attribute and throws
                // ValidationException on a mismatch before any state changes, so a rejected value
                // leaves both the field and dirtyMask0 as they were. The anchored pattern allows
                // up to 64 letters, digits, '-', '.', ':' or '_': "web-01" passes, while "a b"
                // fails on the space. Like any RegularExpressionAttribute, it accepts null and the
                // empty string.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)
                {
                    MemberName = "TnMonEPGPolName"
                });
                // Sets only this attribute's bit: after setting the property on a freshly loaded
                // object (mask 0), a Dirty write sends tnMonEPGPolName alone, with no dn, rn or
                // status.
                dirtyMask0 |= FLD_MASK0_TNMONEPGPOLNAME;
                tnMonEPGPolName = value;
            }

        }


        // Uid property definition
        public ushort Uid
        { get { return uid; } }


        // Method to add Mo to child list
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase; no other check is
            // made before the object joins the child list.
            child.Add((AciBase)mo);
        }

        // Write XML tag "fvRsABDPolMonPol" to XmlWriter
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name; callers needing a different tag use the
            // overload below.
            WriteXml(w, "fvRsABDPolMonPol", option);
        }

        // Write XML tag passed as parameter to XmlWriter
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its start tag or
            // its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);

            // Attributes guarded by All alone, starting with childAction, are left out in every
            // other mode, including Dirty.
            if (option==WriteXmlOption.All)
            {
                // submitting childAction attribute for base type.
                w.WriteAttributeString("childAction", childAction);
            }
            // dn is written in every mode except Dirty, and in Dirty mode only when bit 0x01 is
            // set; with dirtyMask0 equal to 0x10, it is skipped.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting forceResolve attribute for base type.
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting lcOwn attribute for base type.
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting modTs attribute for base type.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting monPolDn attribute for base type.
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting rType attribute for base type.
                w.WriteAttributeString("rType", rType);
            }
            // Bit 0x02 gates rn in Dirty mode. When rn is empty but dn is set, the pattern removes
            // everything up to and including the last '/' outside square brackets, using the
            // balancing group d for bracket depth: dn "uni/tn-a/rsx-[uni/tn-b]" gives
            // "rsx-[uni/tn-b]". Only the written text changes.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0))
            {
                // rn is derived from dn when rn is empty
                w.WriteAttributeString("rn", (( String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option==WriteXmlOption.All)
            {
                // submitting state attribute for base type.
                w.WriteAttributeString("state", state);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting stateQual attribute for base type.
                w.WriteAttributeString("stateQual", stateQual);
            }
            // Bit 0x04 gates status in Dirty mode; any other mode writes it.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0))
            {
                // submitting status attribute for base type.
                w.WriteAttributeString("status", status);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting tCl attribute for base type.
                w.WriteAttributeString("tCl", tCl);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting tContextDn attribute for base type.
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting tDn attribute for base type.
                w.WriteAttributeString("tDn", tDn);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting tRn attribute for base type.
                w.WriteAttributeString("tRn", tRn);
            }
            if (option==WriteXmlOption.All)
            {
                // submitting tType attribute for base type.
                w.WriteAttributeString("tType", tType);
            }
            // Written in Dirty mode only after the setter, or MarkDirty, has set bit 0x10.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TNMONEPGPOLNAME) != 0))
            {
                // submitting tnMonEPGPolName attribute for base type.
                w.WriteAttributeString("tnMonEPGPolName", tnMonEPGPolName);
            }
            // Skipped when xtraProperty holds "Uid", which happens when parsing the uid attribute
            // failed in LoadFromXml; the raw text is then written by the extra-property loop below
            // instead, so the attribute does not appear twice. XmlConvert.ToString gives plain
            // invariant digits, such as "42".
            if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // submitting uid attribute for base type.
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Extra properties go out under their stored name with the first character lowered
            // again, reversing the FirstCharUpper applied on reading. In Dirty mode they depend on
            // bit 0x08; in any other mode they are always written.
            if ((option!=WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0))
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option
            // passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Read from XmlReader object
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool is_empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            //Reading Attributes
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
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Can only derive rn from dn if the dn attribute came earlier in the
                            // element; when an empty rn is listed first, rn stays empty here,
                            // although WriteXml derives it again on output.
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnMonEPGPolName":
                            // Assigned to the field directly, bypassing the validating setter, so
                            // loaded values get no pattern check and set no dirty bit.
                            tnMonEPGPolName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws FormatException for non-numeric text and
                            // OverflowException outside 0 to 65535. For uid="70000" the catch
                            // stores "70000" under "Uid" and the uid field keeps its previous
                            // value, which WriteXml then relies on to write the raw text instead.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored under their name with the first
                            // character upper-cased; Add throws on a key already present, and the
                            // catch below turns that into an overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Any exception from the switch, whether a failed uid parse or a duplicate key
                    // in Add, stores the raw value by indexer, adding the entry or replacing an
                    // existing one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no end tag, so the child loop must not
            // run.
            if (is_empty) { return; }

            //Reading Child Mo Elements
            while (r.Read())
            {
                // When children read their subtree the way this method does, the first EndElement
                // reached here is this element's own closing tag; returning leaves the reader on
                // it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class to create; the child joins the list first and
                // is then loaded from the reader, which still sits on its start tag.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }
    }
}
