/*
 * Models one syntheticRsPhysIf object whose only writable attribute is TDn; every other field is
 * filled from XML and written back. LoadFromXml copies each attribute straight into its field,
 * keeps unknown or unparsable attributes in xtraProperty, then builds child objects recursively
 * through ClassFactory. The TDn setter sets bit 0x10 of dirtyMask0. WriteXml in Dirty mode writes
 * only bit-gated attributes whose bits are set, while All mode writes every attribute. The static
 * metadata records each property's access, allowed values and bounds, plus the class's containers
 * and privileges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// A class that represents the persistent class managed object in Calranex ACI.
    /// </summary>
    public class SyntheticRsPhysIf : ManagedObject
    {
        /// <summary>
        /// The access privilege mask required to access this class.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                     "admin",
                                                 };
    
    
        /// <summary>
        /// Apart from tDn, none of these fields has a setter, so they change only when LoadFromXml
        /// reads them.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        private ushort uid;
        /// <summary>
        /// This is tDn's bit. WriteXml tests 0x1, 0x2, 0x4 and 0x8 directly for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;
        /// <summary>
        /// 0x1f is the union of the five bits 0x1 through 0x10, which are all the bits WriteXml
        /// tests here.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        private static Dictionary<string, int> propertyNameIndex;
        public SyntheticRsPhysIf()
        {}
        public SyntheticRsPhysIf(ManagedObject pMo)
        {
            // pMo must be non-null, since AddManagedObject is called on it after the parent link
            // is set.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the full mask, so a following Dirty-mode WriteXml writes dn, rn, status,
        /// tDn and the extra properties. The All-only attributes still stay out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        /// <summary>
        /// Get ForceResolve property.
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }


        /// <summary>
        /// Get LcOwn property.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }


        /// <summary>
        /// Get ModTs property.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        /// <summary>
        /// Get RType property.
        /// </summary>
        public string RType
        {
            get
            {
                return rType;
            }
        }


        /// <summary>
        /// Get State property.
        /// </summary>
        public string State
        {
            get
            {
                return state;
            }
        }


        /// <summary>
        /// Get StateQual property.
        /// </summary>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }


        /// <summary>
        /// Get TCl property.
        /// </summary>
        public string TCl
        {
            get
            {
                return tCl;
            }
        }


        /// <summary>
        /// Get or set TDn property.
        /// </summary>
        public string TDn
        {
            set
            {
                
                // No validation attribute guards TDn, so any string, including null, is stored.
                // The bit is set even when the value is unchanged.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
            get
            {
                return tDn;
            }
        }


        /// <summary>
        /// Get TSKey property.
        /// </summary>
        public string TSKey
        {
            get
            {
                return tSKey;
            }
        }


        /// <summary>
        /// Get TType property.
        /// </summary>
        public string TType
        {
            get
            {
                return tType;
            }
        }


        /// <summary>
        /// Get Uid property.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }


        /// <summary>
        /// This appends to the child list without setting the child's parent, unlike the
        /// constructor that takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Write XML representation of the current managed object.
        /// </summary>
        /// <param name="w">The XmlWriter instance</param>
        /// <param name="option">Controls the properties included in the output</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name used here is the RnFormat recorded in Meta.
            WriteXml(w, "syntheticRsPhysIf", option);
        }

        /// <summary>
        /// Write XML representation of the current managed object using the specified local node name."
        /// </summary>
        /// <param name="w">The XmlWriter instance</param>
        /// <param name="localName">XML local node name</param>
        /// <param name="option">Controls the properties included in the output</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes no element at all. Returning before
            // WriteStartElement keeps the writer balanced.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // The read-only attributes (childAction, forceResolve, lcOwn, modTs, rType, state,
            // stateQual, tCl, tSKey, tType, uid) are written only in All mode, so Dirty output
            // never includes them.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn, status, tDn and the extra properties are written in every mode except Dirty.
            // In Dirty mode each is written only when its bit is set.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x1) != 0)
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
                w.WriteAttributeString("rType", rType);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x2) != 0)
            {
                // An empty rn is replaced by the last dn segment. The balancing group d tracks
                // square-bracket depth, so the removed prefix ends at the last '/' outside
                // brackets. "uni/x/rsPhysIf" gives "rsPhysIf", and "uni/if-[eth1/1]" gives
                // "if-[eth1/1]".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("state", state);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            // tDn is the only attribute here gated by its own field bit, which the TDn setter
            // sets.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tSKey", tSKey);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tType", tType);
            }
            // uid is skipped when xtraProperty holds a "Uid" entry, so a raw value stashed there
            // by LoadFromXml is not written alongside the typed field.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // All extra properties share bit 0x8 and are written together. Each key is turned back
            // into an attribute name by Utils.FirstCharLower.
            if (WriteXmlOption.Dirty != option || (dirtyMask0 & 0x8) != 0)
            {
                foreach (var key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Retrieve object properties from XmlReader.
        /// </summary>
        /// <param name="r">The XmlReader instance</param>
        /// <param name="Acihandle">The cookie that ACI backend generates, it must be non empty</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before any attribute move, because IsEmptyElement describes the
            // element only while the reader sits on it.
            var isEmpty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are read in document order and assigned directly to their fields. This
            // skips the TDn setter, so loading leaves dirtyMask0 unchanged.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction" :
                        childAction = r.Value;
                        break;
                    case "dn" :
                        dn = r.Value;
                        break;
                    case "forceResolve" :
                        forceResolve = r.Value;
                        break;
                    case "lcOwn" :
                        lcOwn = r.Value;
                        break;
                    case "modTs" :
                        modTs = r.Value;
                        break;
                    case "rType" :
                        rType = r.Value;
                        break;
                    case "rn" :
                        // This uses the dn value read so far, so the fallback applies only when
                        // the dn attribute preceded an empty rn.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state" :
                        state = r.Value;
                        break;
                    case "stateQual" :
                        stateQual = r.Value;
                        break;
                    case "status" :
                        status = r.Value;
                        break;
                    case "tCl" :
                        tCl = r.Value;
                        break;
                    case "tDn" :
                        tDn = r.Value;
                        break;
                    case "tSKey" :
                        tSKey = r.Value;
                        break;
                    case "tType" :
                        tType = r.Value;
                        break;
                    case "uid" :
                        // ToUInt16 throws on non-numeric text or values outside 0-65535, for
                        // example "65536". uid then stays unchanged and the text goes to the
                        // catch.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        default :
                            // Unknown attributes are kept so they survive a round trip through
                            // WriteXml.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A failed ToUInt16 or a duplicate key in Add lands here. The indexer stores
                    // or replaces the raw value, so no attribute is lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes to read.
            if (isEmpty) {
                return;
            }
            // The loop runs until this element's end tag or the end of input. Each child's
            // LoadFromXml reads through its own end tag, so the next EndElement seen here is this
            // element's.
            while (true) {
                if (!r.Read())
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Whitespace, text and other non-element nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory chooses the child's type from the element name. The child is listed
                // before it loads its own attributes and subtree with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Form and return relative name to this object from parent DN
        /// </summary>
        public string MakePDn()
        {
            // The format has no placeholders, so this returns the constant "None" whatever the
            // object's state.
            return String.Format("None");
        }

        /// <summary>
        /// Dn, Rn, TDn and TSKey are the properties here with Min 0 and Max 256. The others leave
        /// both null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn"
            /* Name */,
            "dn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            0
            /* Min */,
            256
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// ForceResolve is typed string, so its five allowed values are kept as text rather than
        /// converted to a boolean.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve"
            /* Name */,
            "forceResolve"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"defaultValue", "false", "no", "true", "yes"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// LoadFromXml stores the incoming text as is, so within this class this list describes
        /// values rather than checking them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn"
            /* Name */,
            "lcOwn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// The ModTs rules are the same as for the timestamp format: listed values "defaultValue"
        /// and "never", or text matching the regex.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs"
            /* Name */,
            "modTs"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            /* Regex */,
            new string[] {"defaultValue", "never"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// RType is read-only, with four allowed values held as text.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType"
            /* Name */,
            "rType"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"defaultValue", "local", "mo", "service"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// The value written for Rn may come from the dn fallback in WriteXml rather than from the
        /// rn field.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn"
            /* Name */,
            "rn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            0
            /* Min */,
            256
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// State has five allowed values, such as "formed" and "missing-target". Only All-mode
        /// output includes it.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State"
            /* Name */,
            "state"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// StateQual is read-only text like State and is written only in All mode.
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual"
            /* Name */,
            "stateQual"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"default-target", "defaultValue", "mismatch-target", "none"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// Status is one of the two ReadWrite properties here, alongside TDn. Its pattern allows up
        /// to three comma-separated words from created, modified and deleted, such as
        /// "modified,deleted", and it also matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status"
            /* Name */,
            "status"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadWrite
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// TCl is read-only, with three allowed values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl"
            /* Name */,
            "tCl"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"defaultValue", "l1PhysIf", "unspecified"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// TDn is ReadWrite, matching its public setter, with Min 0 and Max 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn"
            /* Name */,
            "tDn"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadWrite
            /* Access */,
            0
            /* Min */,
            256
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// TSKey is read-only, with the same 0 and 256 bounds as TDn.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta(
            "TSKey"
            /* Name */,
            "tSKey"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            0
            /* Min */,
            256
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// TType is read-only, with four allowed values stored as text.
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType"
            /* Name */,
            "tType"
            /* ConstName */,
            typeof(string)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {"all", "defaultValue", "mo", "name"}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// Uid is typed ushort, matching the ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid"
            /* Name */,
            "uid"
            /* ConstName */,
            typeof(ushort)
            /* Type */,
            _VersionMeta.Version102j
            /* Since */,
            AciPropertyMeta.AccessType.ReadOnly
            /* Access */,
            null
            /* Min */,
            null
            /* Max */,
            null
            /* Regex */,
            new string[] {}
            /* ValidValues */,
            new string[] { "0-4294967295" }
            /* Range */);

        /// <summary>
        /// RnPattern is the fixed "rsPhysIf" with no placeholder, and three containers are listed.
        /// Properties holds all fourteen property metas in the same order WriteXml writes their
        /// attributes, childAction excepted.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "SyntheticRsPhysIf"
            /* ClassName */,
            "syntheticRsPhysIf"
            /* RnFormat */,
            "rsPhysIf"
            /* RnPattern */,
            _VersionMeta.Version102j
            /* Since */,
            AciMoMeta.AccessType.InputOutput
            /* Access */,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" }
            /* Containers */,
            new string[] { "admin" }
            /* Authorized Privileges */,
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta, UidMeta }
            /* Properties */);
    }
}
