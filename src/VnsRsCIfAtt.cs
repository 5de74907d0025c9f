using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation object binding a concrete device interface to a target interface, named by its
    /// target DN. Only TDn is settable; the other attributes are filled from controller XML and
    /// written back only in full output.
    /// </summary>
    public class VnsRsCIfAtt : ManagedObject
    {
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
        private ushort uid;
        /// <summary>
        /// Bit 0x10 marks tDn as changed. The full mask 0x1f covers bits 0x01 to 0x10, which
        /// WriteXml reads as dn, rn, status, extra properties and tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        private const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// Declared but never read in this file.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary> 
        /// Default Constructor.
        /// </summary> 
        public VnsRsCIfAtt()
        {
        }
        /// <summary> 
        /// Argument Constructor on providing Parent Managed Object. 
        /// </summary> 
        public VnsRsCIfAtt(ManagedObject pMo)
        {
            // The parent link is set before registering with the parent, so the parent receives a
            // child that already points back at it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary> 
        /// Argument Constructor on providing minimum required properties.
        /// </summary> 
        public VnsRsCIfAtt(ManagedObject pMo, string tDn)
        {
            // The tDn field is assigned directly rather than through the TDn setter, so this
            // constructor leaves dirtyMask0 unchanged.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>  
        /// Mark all the property as dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Sets every tracked bit at once, so a Dirty write then emits dn, rn, status, tDn and
            // the extra properties. Read-only attributes have no bit and still appear only in full
            // output.
            dirtyMask0 = FLD_MASK0;
        }

        /// ChildAction (attribute) 
        /// <summary> 
        /// Property ChildAction 
        /// </summary> 
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// ForceResolve (attribute) 
        /// <summary> 
        /// Property ForceResolve 
        /// </summary> 
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        /// LcOwn (attribute) 
        /// <summary> 
        /// Property LcOwn 
        /// </summary> 
        public string LcOwn
        {
            get { return lcOwn; }
        }
        /// ModTs (attribute) 
        /// <summary> 
        /// Property ModTs 
        /// </summary> 
        public string ModTs
        {
            get { return modTs; }
        }
        /// MonPolDn (attribute) 
        /// <summary> 
        /// Property MonPolDn 
        /// </summary> 
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        /// RType (attribute) 
        /// <summary> 
        /// Property RType 
        /// </summary> 
        public string RType
        {
            get { return rType; }
        }
        /// State (attribute) 
        /// <summary> 
        /// Property State 
        /// </summary> 
        public string State
        {
            get { return state; }
        }
        /// StateQual (attribute) 
        /// <summary> 
        /// Property StateQual 
        /// </summary> 
        public string StateQual
        {
            get { return stateQual; }
        }
        /// TCl (attribute) 
        /// <summary> 
        /// Property TCl 
        /// </summary> 
        public string TCl
        {
            get { return tCl; }
        }
        /// TDn (attribute) 
        /// <summary> 
        /// Property TDn 
        /// </summary> 
        public string TDn
        {
            get
            {
                return tDn;
            }
            set
            {
                // The bit is set before the value is stored and is never cleared here. Assigning
                // the same value again still marks tDn as changed.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        /// TType (attribute) 
        /// <summary> 
        /// Property TType 
        /// </summary> 
        public string TType
        {
            get { return tType; }
        }
        /// Uid (attribute) 
        /// <summary> 
        /// Property Uid 
        /// </summary> 
        public ushort Uid
        {
            get { return uid; }
        }
        /// Add child mo.
        /// <summary> 
        /// Method Add Child 
        /// </summary> 
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo); // Added child 
        }
        /// Write Xml Body with provided WriteXmlOption.
        /// <summary> 
        /// Method : WriteXml
        ///  Output: XML Stream written with option to dirty or all, if dirty then only changed attribute 
        /// </summary> 
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name must match the class name the controller expects for this object.
            WriteXml(w, "vnsRsCIfAtt", option);
        }
        /// Write Xml Body with provided xml node name and WriteXmlOption.
        /// <summary> 
        /// Method : WriteXml Overloaded
        ///  Output: XML Stream written with option for "dirty" or "all", if dirty then only changed attribute 
        /// </summary> 
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element is written at all, not even an empty one.
            // The children of a clean object are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Shouldn't print anything, if WriteXmlOption.Dirty is passed and this property is not modified 
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only for All. Any other option that is not Dirty
            // still writes the masked attributes but skips these.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // The masked attributes are written for every option except Dirty. Under Dirty each
            // one needs its own bit; for dn that is 0x01.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
                w.WriteAttributeString("dn", dn);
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            // When rn is empty, it is taken from dn as the text after the last slash. For example,
            // "uni/a/b" gives "b".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            // tDn is the naming attribute, so it goes out whenever its bit 0x10 is set, even if
            // nothing else changed.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }

            // Extra properties share the single bit 0x08, so they are written all together or not
            // at all. Keys were stored upper-cased on load and are lowered again here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it is closed, and they receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// Loads Data from Xml node.
        /// <summary> 
        /// Method : LoadFromXml 
        /// Input :r denotes the XML node from which to load
        /// </summary> 
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured now, because moving onto the attributes changes what
            // the reader reports.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                            // If an empty rn arrives, it is derived from dn. This works only when
                            // dn came earlier in the attribute order; otherwise rn stays empty.
                            rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                            // A uid that is not a number or does not fit in 0 to 65535 throws. The
                            // catch then keeps the raw text as an extra property.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
      
                        default:
                            // Unknown attributes are kept under an upper-cased name so they can be
                            // written back.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read past.
            if (isEmptyElement)
                return;

            while (r.Read())
            {
                // The first end tag reached is this element's own, because each child's
                // LoadFromXml consumes its own subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // Each child element is created from its tag name and added before it loads. A
                // child whose load fails is still left in the list.
                AciBase _mo = ClassFactory.CreateObject(r.Name);
                child.Add(_mo);
                _mo.LoadFromXml(r, Acihandle);
            }
        }
        /// Make Rn for this MO based on its properties.
        /// <summary> 
        /// Method : MakeRn
        /// Output : Relative Name of this MO will be returned. 
        /// </summary> 
        public override string MakeRn()
        {
            // The rn embeds the target DN in brackets. For example, tDn "x/y" gives
            // "rscIfAtt-[x/y]", which matches the naming pattern in Meta.
            return string.Format("rscIfAtt-[{0}]", tDn);
        }
        /// Make Parent Dn for this MO based on its properties.
        /// <summary> 
        /// Method : MakePDn
        /// Output : Parent DN  of this MO will be returned. 
        /// </summary> 
        public string MakePDn()
        {
            // Always returns the literal text, never a value derived from this object.
            return string.Format("None");
        }
        /// Access Privilege Property (Write Privilege)
        /// <summary> 
        /// The write privileges required to modify this MO. 
        /// Any change to MO will causes these privileges to be checked.
        /// The privileges are used to allow or deny access based on the role of the requested to which a subset of users has been assigned.
        /// </summary> 
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };

        /// Mo Meta and Property Meta
        /// <summary> 
        /// This is static Meta for VnsRsCIfAtt class. 
        /// The Meta object contains all the properties such as naming, relation and 
        /// all other relevant contents for this MO.
        /// </summary> 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Attribute metadata lists the allowed enumeration values for each attribute. None of
        /// these lists is checked when values are loaded or set in this class.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsCIf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern "rscIfAtt-{[TDn]}" is why TDnMeta is the only Naming attribute here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsCIfAtt", "vnsRsCIfAtt", "rscIfAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
    }
}
