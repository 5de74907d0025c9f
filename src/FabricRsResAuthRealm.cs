/*
 * Maps one fabric object to and from the XML element fabricRsResAuthRealm, holding its attributes
 * as strings that are read but never parsed. LoadFromXml fills the fields from the current
 * element's attributes, stores unknown names in xtraProperty, and creates and recursively loads a
 * child object for each nested element. WriteXml emits the same attributes in a fixed order and
 * then the children, and only when asked for everything. The static metadata records access and
 * accepted values per attribute, but no shown method consults it.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///
    ///rsresAuthRealm
    /// </summary>
    public class FabricRsResAuthRealm : ManagedObject
    {
        /// <summary>
        /// Fields keep the raw attribute text of the last load and stay null until an attribute
        /// with that name appears.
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
        private string tType;

        /// <summary>
        /// Copied whole into dirtyMask0 by MarkDirty; 0x0F is the low four bits, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a date, a literal T, a time with hours 00–23, an optional three-digit fraction
        /// and an optional '+' offset; "never" is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Matches up to three comma-joined words from created, modified and deleted, such as
        /// "modified,deleted", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaAuthRealm", "defaultValue", "unspecified" }, new string[] {"0-4294967295"});
        /// <summary>
        /// Here TDn is ReadWrite, one of only two ReadWrite properties besides Status, with no
        /// pattern given.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});

        /// <summary>
        /// Holds 12 property metas in attribute-name order, without childAction, which WriteXml
        /// still writes; the first name array passed here is empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResAuthRealm", "fabricRsResAuthRealm", "rsresAuthRealm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, 
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// Every field stays null until LoadFromXml runs.
        /// </summary>
        public FabricRsResAuthRealm()
        {
        }

        /// <summary>
        /// Sets pMo as this object's parent, then has pMo add this object; a null pMo throws
        /// NullReferenceException at AddManagedObject, if not earlier.
        /// </summary>
        public FabricRsResAuthRealm(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        protected internal string ChildAction { get { return childAction; } }
        /// <summary>Name:"forceResolve", Value:ForceResolve</summary>
        public string ForceResolve { get { return forceResolve; } }
        /// <summary>Name:"lcOwn", Value:LcOwn</summary>
        public string LcOwn { get { return lcOwn; } }
        /// <summary>Name:"modTs", Value:ModTs</summary>
        public string ModTs { get { return modTs; } }
        /// <summary>Name:"rType", Value:RType</summary>
        public string RType { get { return rType; } }
        /// <summary>##, Name:"state", Value:State</summary>
        public string State { get { return state; } }
        /// <summary>##, Name:"stateQual", Value:StateQual</summary>
        public string StateQual { get { return stateQual; } }
        /// <summary>
        /// PAM Realm to User Database Mapping
        /// Name:"tCl", Value:TCl
        /// </summary>
        public string TCl { get { return tCl; } }
        /// <summary>Name:"tDn", Value:TDn</summary>
        public string TDn { get { return tDn; } }
        /// <summary>
        /// PAM Realm to User Database Mapping
        ///        Target-type: name
        ///Control mo
        ///        Target-type: all
        /// Name:"tType", Value:TType
        /// </summary>
        public string TType { get { return tType; } }


        /// <summary>
        /// Adds to the inherited child list also filled by LoadFromXml; a non-AciBase argument
        /// throws InvalidCastException at the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Replaces any bits already in dirtyMask0 with exactly the four bits of FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region WriteXml methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsResAuthRealm", option);
        }
        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even children, and a dirty one writes a
        /// start tag without attributes; under All, null fields are still written as empty
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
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
                w.WriteAttributeString("rType", rType);
            }

            // When rn is null or empty and dn is set, rn is taken from dn with everything up to
            // the last '/' outside square brackets removed. For example,
            // "uni/fabric/secRelnHolder/rsresAuthRealm" gives "rsresAuthRealm", and a dn with no
            // such '/' is written unchanged.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            // Children are written after all attributes, as an XmlWriter accepts no attributes
            // once content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadXml methods
        /// <summary>
        /// Starts on this object's start tag and stops on its end tag, or on an attribute when the
        /// element is empty; each child reads through its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, since on an attribute node IsEmptyElement is always
            // false.
            bool isEmptyElement = r.IsEmptyElement; 

            SetHandle(Acihandle);

            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Rebuilding an empty rn relies on dn having been read earlier, from a
                            // previous attribute or an earlier load; an rn attribute that comes
                            // before dn is kept empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    // Whatever the switch throws, the attribute is kept: it is stored through the
                    // indexer, overwriting any value already under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this return, an empty element would read on into its parent's remaining
            // nodes.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // Children consume their own end tags, so the EndElement reached here closes this
                // object.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added before it loads, so a failed load still leaves it in the
                // list.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);

                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region MakePDn
        /// <summary>
        /// The parent DN is a constant, independent of tDn or any other field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric/secRelnHolder");
        }
        #endregion // MakePDn
    }
}
