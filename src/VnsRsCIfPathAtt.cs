using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation object binding a concrete device interface to a fabric path. It has a fixed rn and
    /// no tDn-based naming, and only TDn is settable.
    /// </summary>
    public class VnsRsCIfPathAtt : ManagedObject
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
        /// Same bit layout as the interface relation: 0x10 is tDn, and 0x1f covers dn, rn, status,
        /// extra properties and tDn.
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
        public VnsRsCIfPathAtt()
        {
        }
        /// <summary> 
        /// Argument Constructor on providing Parent Managed Object. 
        /// </summary> 
        public VnsRsCIfPathAtt(ManagedObject pMo)
        {
            // The parent link is set before registering with the parent. There is no constructor
            // taking tDn, so set it through TDn to get it marked as changed.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }  
        /// <summary>  
        /// Mark all the property as dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Sets all five tracked bits, so a Dirty write re-sends every mutable attribute and
            // the extra properties.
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
                // The change bit is set on every assignment, including one that stores the same
                // value.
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
            // The element name must match the controller class name, because ClassFactory picks
            // the class on read by tag name.
            WriteXml(w, "vnsRsCIfPathAtt", option);
        }
        /// Write Xml Body with provided xml node name and WriteXmlOption.
        /// <summary> 
        /// Method : WriteXml Overloaded
        ///  Output: XML Stream written with option for "dirty" or "all", if dirty then only changed attribute 
        /// </summary> 
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, and its children are skipped along with
            // it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Shouldn't print anything, if WriteXmlOption.Dirty is passed and this property is not modified 
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Under Dirty, each masked attribute is written only if its own bit is set. All other
            // options write it unconditionally.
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
            // An empty rn falls back to the last segment of dn. For example, "uni/p/rsCIfPathAtt"
            // gives "rsCIfPathAtt".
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
            // Here tDn is a plain read-write attribute rather than part of the name, yet it uses
            // the same 0x10 bit.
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

            // All extra properties travel together under bit 0x08, with their first letter lowered
            // back to the XML form.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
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
            // Must be read before the attributes are walked, because attribute navigation changes
            // IsEmptyElement.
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
                            // Derives rn from dn only if dn was seen earlier in the attribute
                            // list.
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
                            // A bad or out-of-range uid throws, and the catch stores the raw text
                            // as an extra property instead.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
      
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // There is nothing to read inside a self-closing element, and no end tag follows it.
            if (isEmptyElement)
                return;

            while (r.Read())
            {
                // Child loads consume their own end tags, so this is the closing tag of this
                // element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, so a partly loaded child stays
                // attached if loading throws.
                AciBase _mo = ClassFactory.CreateObject(r.Name);
                child.Add(_mo);
                _mo.LoadFromXml(r, Acihandle);
            }
        }
        /// Make Parent Dn for this MO based on its properties.
        /// <summary> 
        /// Method : MakePDn
        /// Output : Parent DN  of this MO will be returned. 
        /// </summary> 
        public string MakePDn()
        {
            // Always returns the same literal text, whatever the object's properties are.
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
        /// This is static Meta for VnsRsCIfPathAtt class. 
        /// The Meta object contains all the properties such as naming, relation and 
        /// all other relevant contents for this MO.
        /// </summary> 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricPathEp", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike the interface relation, tDn is ReadWrite and does not take part in the naming.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern is the fixed "rsCIfPathAtt", so each parent can hold only one such object
        /// under this name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsCIfPathAtt", "vnsRsCIfPathAtt", "rsCIfPathAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
    }
}
