/*
 * Maps one XML element, faultRsMonToFvEppInbandEvent, onto a managed object whose properties are
 * kept as strings behind get-only properties. LoadFromXml copies the known attributes into private
 * fields, files the rest in xtraProperty, and builds nested elements into children through
 * ClassFactory. WriteXml writes those attributes back and then leaves the children to
 * childWriteXml. The static metadata describes each property's XML name, access type and allowed
 * values, and Meta collects them for the class. With no setters, the fields of an object made by
 * either constructor stay null until LoadFromXml fills them.
 */
using System;
using System.Linq;
using System.Dynamic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// This class is Generated.
    /// Any changes to this file will be lost next time this library is re-generated.
    /// </summary>

    public class FaultRsMonToFvEppInbandEvent : ManagedObject
    {
        /// <summary>
        /// Privilege list for the class; the same admin value is repeated in the privilege array
        /// given to Meta.
        /// </summary>
        static public string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each AciPropertyMeta binds a property name to its XML attribute name, value type,
        /// version and access type. Only Dn, Rn and TDn supply 0u and 256u in the two numeric
        /// slots, which the other properties leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// ForceResolve, LcOwn, RType, State, StateQual, TCl and TType carry their allowed literal
        /// values, including defaultValue, in the second-to-last argument, with a null pattern.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern matches yyyy-mm-ddThh:mm:ss, optionally followed by three fractional digits
        /// and a +hh:mm offset. It is unanchored, and the listed values add defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is one of two ReadWrite properties, next to TDn. The pattern admits up to three
        /// of created, modified and deleted separated by commas, such as deleted,created, and also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Besides defaultValue and unspecified, TCl's list holds only fvInBEpP.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvInBEpP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Class metadata: the class name, the element name used by WriteXml,
        /// rsmonToFvEppInbandEvent, output-only access, the admin privilege and the twelve property
        /// metas. childAction is absent from this list although LoadFromXml and WriteXml handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRsMonToFvEppInbandEvent", "faultRsMonToFvEppInbandEvent", "rsmonToFvEppInbandEvent", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml and emitted only under the All
        /// option.
        /// </summary>
        private string childAction;         
        
        /// <summary> This object stores value for "childAction"</summary>
        /// <value>childAction</value>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary> This object stores value for "forceResolve"</summary>
        /// <value>forceResolve</value>
        public string ForceResolve
        {
            // Each public property here returns a private field with no setter, so its value
            // changes only when LoadFromXml reads the matching attribute.
            get { return forceResolve; }
        }

        /// <summary> This object stores value for "lcOwn"</summary>
        /// <value>lcOwn</value>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary> This object stores value for "modTs"</summary>
        /// <value>modTs</value>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary> This object stores value for "rType"</summary>
        /// <value>rType</value>
        public string RType
        {
            get { return rType; }
        }

        /// <summary> This object stores value for "state"</summary>
        /// <value>state</value>
        public string State
        {
            get { return state; }
        }

        /// <summary> This object stores value for "stateQual"</summary>
        /// <value>stateQual</value>
        public string StateQual
        {
            get { return stateQual; }
        }

        /// <summary> This object stores value for "tCl"</summary>
        /// <value>tCl</value>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary> This object stores value for "tDn"</summary>
        /// <value>tDn</value>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary> This object stores value for "tType"</summary>
        /// <value>tType</value>
        public string TType
        {
            get { return tType; }
        }



        /// <summary> Contructor should not be used to create Managed Object, 
        /// while creating a new Mo, user should use FaultRsMonToFvEppInbandEvent constructor with parent Managed Object and mandatory parameters.  
        /// </summary>
        public FaultRsMonToFvEppInbandEvent()
        {
        }

        /// <summary> This constructor creates a child Managed Object of type FaultRsMonToFvEppInbandEvent class.
        /// </summary>
        public FaultRsMonToFvEppInbandEvent(Calranex.Aci.ManagedObject pMo)
        {
            // Links this object to its parent first and then adds it to the parent through
            // AddManagedObject, so a null pMo cannot be used.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        /// <summary> This method is used to add child managed object of class FaultRsMonToFvEppInbandEvent class.
        /// </summary>

        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            // Puts mo into the child list that childWriteXml writes out. Unlike the parent
            // constructor, this leaves mo's parent unset, and the double cast only converts mo to
            // AciBase.
            child.Add((AciBase) (Calranex.Aci.AciBase) (mo));
        }
        /// <summary> This method writes objects data in XML format.
        /// </summary>

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the element name faultRsMonToFvEppInbandEvent, the same name that Meta
            // records.
            WriteXml(w, "faultRsMonToFvEppInbandEvent", option);
        }

          /// <summary> This method writes objects data in XML format.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an object that is not dirty returns before writing anything,
            // so its children are skipped as well.
            if(option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            // Attributes are emitted only under All. A dirty object written with the Dirty option
            // still gets its start tag, no attributes, and its children.
            w.WriteStartElement(localName);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("childAction", this.childAction);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("dn", this.dn);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("forceResolve", this.forceResolve);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("lcOwn", this.lcOwn);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("modTs", this.modTs);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("rType", this.rType);
            // If rn is empty and dn is not, the written rn is computed from dn and the field is
            // left unchanged. A balancing group counts open brackets, and the pattern removes the
            // text up to the last slash at depth zero. For example, uni/a/b-[c/d] yields b-[c/d].
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("state", this.state);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("stateQual", this.stateQual);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("status", this.status);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("tCl", this.tCl);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("tDn", this.tDn);
            if((WriteXmlOption.All == option))
            w.WriteAttributeString("tType", this.tType);
            // Children follow all attributes inside this element's tags and are written with the
            // same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        } 

        /// <summary> This method retrieves the values of attributes and child objects from Xml
        /// message.  read from XmlReader
        /// </summary>
        /// <param name="r"> XmlReader object</param>
        ///
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, since IsEmptyElement is false while the reader
            // is positioned on an attribute. The saved flag decides whether child content is read.
            var empty = r.IsEmptyElement;
            // The handle, null unless given, is kept on this object and handed unchanged to each
            // child loaded below.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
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

                    case "rType":
                        rType = r.Value;
                        break;

                    case "rn":
                        // Derives rn from this.dn as WriteXml does, which only works if dn was
                        // read earlier in the same element. An empty rn that precedes dn stays
                        // empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Any attribute without a case here goes to xtraProperty, keyed by its
                        // name as returned from Utils.FirstCharUpper.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // When the assignment or Add throws, the indexer stores the value instead,
                    // overwriting any entry with that key, and the next attribute is processed.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no child nodes, so the method returns with the reader
            // left on its last attribute.
            if(empty)
            {
            
            return;
            }
            // Read leaves the attributes and walks the content. The first end tag reached is
            // treated as this element's own, so each child's LoadFromXml must consume its own end
            // tag.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {

                return;
                }
                // Non-element nodes such as text, whitespace and comments are passed over.
                if(r.NodeType != XmlNodeType.Element)
                {
                continue;
                }
                // The element name selects the type that ClassFactory creates. The new child is
                // added to the list first and then loads itself from the same reader.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                            this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }







        /// <summary> This method constructs class name tree for creating new object under it. 
        /// </summary>
        public string MakePDn()
        {
            // The result is always None: formatting with {0} alone just reproduces pdn.
            string pdn = "None";


            string fdn;
            fdn = String.Format("{0}", pdn);
            return fdn;
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0 rather than combining, so the earlier mask does
            // not matter.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Backing fields for the get-only properties, written only in LoadFromXml. dn, rn and
        /// status are used here but declared outside this class.
        /// </summary>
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
        /// Mask with the four lowest bits set, stored by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;
    }
}
