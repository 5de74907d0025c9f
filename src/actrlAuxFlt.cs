using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Auxillary Service Filter
    /// </summary>
    public class ActrlAuxFlt:ManagedObject
    {
        /// <summary>
        /// Unlike the entry, this filter's relative name comes from id, not name.
        /// </summary>
        private string childAction;
        private uint fltgroupNodeId;
        private string id;
        private string modTs;
        private string name;
        private ushort ruleIndex;
        private string ruleidArr;
        /// <summary>
        /// Same all-set mask value as the other auxiliary classes.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #region Constructor & Utils
        public ActrlAuxFlt() : base() { }

        // to use when the object added to DME using AddManagedObject
        public ActrlAuxFlt(ManagedObject pMo)
        {
            // The parent is set before registering, so the parent already sees this object's
            // parent link when it adds it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Sets every bit of the mask, so IsDirty reports true and a Dirty write emits the
            // element.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion /// Constructors


        /// <summary>
        /// A string that indicates the, create, modify, and delete actions. These actions can be applied to the object and to the child objects. The supported string in the API are: "created", "modified", "deleted"
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// the one-based index for the filter group containing this filter. Together with the 'index' attribute, this forms a unique ordering of all service filters (TCAM entries) within a zone.
        /// </summary>
        public uint FltgroupNodeId
        {
            get { return fltgroupNodeId; }
        }

        /// <summary>
        /// Only-defined and implicit services.
        /// </summary>
        public string Id
        {
            get { return id; }
        }

        /// <summary>
        /// The timestamp when the configuration of this instance changed.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The name associated with the filter entity. The name is an alias for filters. Users may use the alias instead of the internal pre-defined ids. When both id and name are specified, the name overrides the id. The user-defined ids 1-15 are not supported.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// the one-based index value for this filter (basically, the TCAM entry number). Together with the 'fltgroupNodeId' attribute, this forms a unique ordering of all service filters (TCAM entries) within a zone.
        /// </summary>
        public ushort RuleIndex
        {
            get { return ruleIndex; }
        }

        /// <summary>
        /// A reference array listing all the service filter rules that use this dynamically allocated filter. 
        /// </summary>
        public string RuleidArr
        {
            get { return ruleidArr; }
        }

        #region Child Management
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion /// Child Management

        #region Read

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlAuxFlt", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // All attributes are written only in All mode; a Dirty write emits just the element
            // name and its children.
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
                w.WriteAttributeString("fltgroupNodeId", XmlConvert.ToString(fltgroupNodeId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", id);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                // An empty rn is rebuilt from the final dn segment, e.g. dn "sys/actrl/aux/flt-5"
                // gives "flt-5".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                // ruleIndex is a ushort and is written as plain digits; the metadata allows
                // 1-1024.
                w.WriteAttributeString("ruleIndex", XmlConvert.ToString(ruleIndex));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleidArr", ruleidArr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /**
         * If a child object is discovered, Acihandle is passed from the Parent, 
         * to register in the hashtable for (classname, handle)
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because once the reader moves onto the attributes the element's
            // emptiness can no longer be read.
            bool empty = r.IsEmptyElement;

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
                        case "fltgroupNodeId":
                            // A non-numeric or out-of-range value throws and is kept as raw text
                            // by the catch instead.
                            fltgroupNodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // This fallback works only if dn has already been read; the attribute
                            // order decides that.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ruleIndex":
                            // A value above 65535 or a non-number throws and goes to the catch,
                            // leaving ruleIndex at its previous value.
                            ruleIndex = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ruleidArr":
                            ruleidArr = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } //end... switch()
                }
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } // end... While()

            // Without this return, a self-closing element would make the loop read into the
            // parent's content.
            if (empty)
                return;

            while (r.Read())
            {
                // This element's end tag ends the loop; each child consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Any element name the factory knows becomes a child, whatever Meta lists as
                // allowed.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);

            } //end...while(r.Read())
        } // end... LoadFromXML
        #endregion /// Read

        #region Rest
        public override string MakeRn()
        {
            // Relative name from id, e.g. id "implicit" gives "flt-implicit".
            return string.Format(@"flt-{0}", id);
        }

        public string MakePDn()
        {
            // Fixed parent path, so this object's dn is "sys/actrl/aux/flt-{id}".
            return string.Format(@"sys/actrl/aux");
        }
        #endregion /// Rest

        #region Meta
        public static string[] AccessPrivilege = { "admin", "tenant-security" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FltgroupNodeIdMeta = new AciPropertyMeta("FltgroupNodeId", "fltgroupNodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });
        /// <summary>
        /// Id is the naming property here and also accepts the values "default" and "implicit".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "default", "implicit" }, new string[] { "1-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name may be empty here (0-16 characters), unlike the entry's name, which needs at least
        /// one.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RuleIndexMeta = new AciPropertyMeta("RuleIndex", "ruleIndex", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-1024" });
        /// <summary>
        /// Expects a comma-separated list of numbers, e.g. "3,7,12".
        /// </summary>
        public static readonly AciPropertyMeta RuleidArrMeta = new AciPropertyMeta("RuleidArr", "ruleidArr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A service's filter object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlAuxFlt", "actrlAuxFlt", @"flt-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ActrlAuxEntry" }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { DnMeta, FltgroupNodeIdMeta, IdMeta, ModTsMeta, NameMeta, RnMeta, RuleIndexMeta, RuleidArrMeta, StatusMeta });
        #endregion /// Meta

    }
}
