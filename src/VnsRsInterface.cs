/*
 * Holds one relation object that is read from or written to XML as a vnsRsInterface element. Its
 * attributes are kept as strings, except uid, which is a 16-bit number, and it owns a list of
 * child objects. LoadFromXml fills the fields from the current element's attributes, keeps unknown
 * or unparsable ones in xtraProperty, then creates and loads each child element recursively.
 * WriteXml does the reverse, and a dirty bitmask decides which attributes a Dirty write emits. tDn
 * is the only field a caller can set, and setting it marks its own bit.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;


    public class VnsRsInterface : ManagedObject
    {
        /// <summary>
        /// Most fields are filled only by LoadFromXml and stay null until an element carrying that
        /// attribute is loaded; uid stays 0 in that case.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private UInt16 uid;

        /// <summary>
        /// Dirty bits as tested in WriteXml are 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties
        /// and 0x10 tDn; FLD_MASK0 is all five ORed together, 0x1F.
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = 0x10;
        private const UInt32 FLD_MASK0 = 0x1F;

        private static Dictionary<string, int> propertyIndex = null;

        public VnsRsInterface()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent, then adds
        /// itself to pMo's children.
        /// </summary>
        public VnsRsInterface(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask rather than ORing into it, so a later Dirty write emits dn, rn,
        /// status, tDn and every extra property.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Property ChildAction.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Property ForceResolve.
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }

        /// <summary>
        /// Property LcOwn.
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// Property ModTs.
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Property MonPolDn.
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// Property RType.
        /// </summary>
        public string RType { get { return rType; } }

        /// <summary>
        /// Property State.
        /// </summary>
        public string State { get { return state; } }

        /// <summary>
        /// Property StateQual.
        /// </summary>
        public string StateQual { get { return stateQual; } }

        /// <summary>
        /// Property TCl.
        /// </summary>
        public string TCl { get { return tCl; } }

        /// <summary>
        /// Property TDn.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
            // ORs in only the tDn bit, so bits set earlier stay set; assigning the value it
            // already holds still marks it dirty.
            set
            {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        /// <summary>
        /// Property TType.
        /// </summary>
        public string TType { get { return tType; } }

        /// <summary>
        /// Property Uid.
        /// </summary>
        public UInt16 Uid { get { return uid; } }
        
        /// <summary>
        /// Lists the same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "access-connectivity-l1",
            "admin",
        };

        /// <summary>
        /// Positional arguments are the property name, the XML attribute name, the value type, a
        /// version, the access type, two optional bounds (0 and 256 on the name-like fields, unset
        /// elsewhere), an optional pattern, a list of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern reads year-month-day, a T, an hour from 00 to 23, minutes and seconds, an
        /// optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status and TDn are the only ReadWrite properties in this class; the status pattern
        /// allows up to three of created, modified and deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(Nullable<UInt32>), default(Nullable<UInt32>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "defaultValue", "unspecified", "vnsMIfLbl", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { "all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<UInt32>), default(Nullable<UInt32>), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class meta gives the class name, the XML element name, the rsinterface naming string, a
        /// version, InputOutput access, three further names, the privilege list and all fourteen
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsInterface", "vnsRsInterface", "rsinterface", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", }, new string[] { "access-connectivity-l1", "admin", }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        /// <summary>
        /// Appends to the child list without recording this object as the child's parent, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses vnsRsInterface as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vnsRsInterface", option); }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing at all, not even an empty element or
            // its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // All writes every attribute; Dirty writes dn, rn, status, tDn and the extras only
            // when their bit is set; any other option writes those five groups unconditionally and
            // skips the read-only attributes.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((WriteXmlOption.Dirty != option) || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rType", rType);
            }
            if ((WriteXmlOption.Dirty != option) || (dirtyMask0 & 0x2) != 0)
            {
                // An empty rn is derived from dn by removing everything up to the last slash that
                // lies outside square brackets; the balancing group counts open brackets, so a
                // slash inside [...] is not a split point. For dn a/b-[c/d]/e the result is e, and
                // a dn with no such slash is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("state", state);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if ((WriteXmlOption.Dirty != option) || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if ((WriteXmlOption.Dirty != option) || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tType", tType);
            }
            // uid is skipped when an extra property named Uid exists, which LoadFromXml creates
            // when the text could not be parsed; the raw text is then written back through the
            // extras loop instead.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Extras are written in the collection's key order with the first letter lowered; in a
            // Dirty write they are all written or all skipped together, on bit 0x8.
            foreach (string key in xtraProperty.Keys)
            {
                if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x8) != 0)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children are written inside this element, with the same option, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the start of this object's element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Attributes are handled in document order, so rn can be derived from dn only if the
            // dn attribute came first.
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
                            // Same derivation as in WriteXml, applied when rn is present but empty
                            // and dn has already been read.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, for example 70000; the catch then keeps the raw text as
                            // the extra property Uid.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // An unknown attribute is kept so it can be written back in a full
                            // write.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // This Add runs outside the try.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as <x/> has no children and no end tag to read, so the child loop
            // must not run.
            if (isEmptyElement) return;
            // Stops at the first end element met at this level; children loaded by this same
            // pattern return after their own end tag, so that end element is this element's own.
            // Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, and it receives the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed text None; string.Format with no arguments returns its format
        /// string as it is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
