/*
 * Models a read-only managed object whose fields are filled only from XML attributes by
 * LoadFromXml. WriteXml writes them back in alphabetical attribute order, and nested elements
 * become child objects created by ClassFactory. The numeric id field both names the object,
 * through MakeRn's rule-{id} form, and is parsed with XmlConvert, so a malformed id attribute
 * leaves it at 0. MakePDn returns the fixed path sys/actrl/aux whatever the object's state. The
 * static metadata lists every serialized attribute except childAction, with its type, access mode,
 * constants and allowed range.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Auxillary Service Rule 
    /// </summary>
    public class ActrlAuxRule:ManagedObject
    {
        private string childAction;
        private string direction;
        private string fltid;
        /// <summary>
        /// The naming field: read as an unsigned 32-bit number and formatted into the relative name
        /// as rule-{id}.
        /// </summary>
        private uint id;
        private string modTs;
        private string name;
        private string prio;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so non-numeric or out-of-range text never reaches this
        /// field and is kept in xtraProperty instead.
        /// </summary>
        private uint ruleNodeId;
        private string scopeId;
        /// <summary>
        /// Binary 1111; MarkDirty copies the whole mask into dirtyMask0 rather than flagging a
        /// single field.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #region Constructor & Utils
        public ActrlAuxRule() : base() { }

        // to use when the object added to DME using AddManagedObject
        public ActrlAuxRule(ManagedObject pMo)
        {
            // The parent link is set on this object first, then the parent registers it, so both
            // sides are connected when the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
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
        /// Raw text of the direction attribute; DirectionMeta lists bi-dir, uni-dir and
        /// defaultValue as its constants.
        /// </summary>
        public string Direction
        {
            get { return direction; }
        }

        /// <summary>
        /// Kept as text and never parsed; FltidMeta lists default and implicit as constants with
        /// range 1-4294967295.
        /// </summary>
        public string Fltid
        {
            get { return fltid; }
        }

        /// <summary>
        /// The name associated with the auxillary service rule entity. The name is an alias for rule. Users may use the alias instead of the internal pre-defined ids. When both id and name are specified, the name overrides the id. The user-defined ids 1-15 are not supported.
        /// </summary>
        public uint Id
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
        /// The MO name is a value which should be unique to the auxillary service rule. It need not be unuque across managed objects.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// An enumerable value corresponding to the following rule names: any_any_any, any_any_filter, any_dest_any, any_dest_filter, black_list, default_action, fabric_infra, fully_qual, src_any_any, src_any_filter, src_dst_any, system_incomplete.
        /// </summary>
        public string Prio
        {
            // Holds the raw rule-name string as read; PrioMeta below carries the list of accepted
            // names.
            get { return prio; }
        }

        /// <summary>
        /// The zero-based index for the service rule. There is guaranteed to exist a filter rule for every auxillary service rule.
        /// </summary>
        public uint RuleNodeId
        {
            get { return ruleNodeId; }
        }

        /// <summary>
        /// TCAM ID of the service rule.
        /// </summary>
        public string ScopeId
        {
            // Stored as text even though ScopeIdMeta gives it a numeric range of 1-16777215 plus a
            // defaultValue constant.
            get { return scopeId; }
        }

        #region Child Management
        /// <summary>
        /// Adds to the child list only; the added object's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion /// Child Management

        #region Read

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses actrlAuxRule as the tag; the second overload writes the same content under any
            // other element name.
            WriteXml(w, "actrlAuxRule", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty an object that is not dirty emits nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute write is gated on All, so writing a dirty object with Dirty produces
            // an element that holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("direction", direction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fltid", fltid);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats invariantly, matching the XmlConvert.ToUInt32 call that reads
                // id back; id 7 is written as 7.
                w.WriteAttributeString("id", XmlConvert.ToString(id));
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
                w.WriteAttributeString("prio", prio);
            }

            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, the balancing-group regex removes the prefix up to
                // the last slash outside square brackets. For example, sys/actrl/aux/rule-7 yields
                // rule-7. If dn has no such slash it is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ruleNodeId", XmlConvert.ToString(ruleNodeId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scopeId", scopeId);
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
            // Taken before moving to attributes, since IsEmptyElement is false while the reader is
            // on an attribute node.
            bool empty = r.IsEmptyElement;

            // This handle is also the one handed to every child loaded below.
            SetHandle(Acihandle);

            // Attributes are handled in document order, so the rn fallback to dn only applies when
            // dn precedes rn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "direction":
                            direction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fltid":
                            fltid = r.Value;
                            break;
                        case "id":
                            // For id="7" the field becomes 7; id="abc" or id="-1" throws, the
                            // catch stores the text under xtraProperty, and id stays 0, so MakeRn
                            // would give rule-0.
                            id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "prio":
                            prio = r.Value;
                            break;
                        case "rn":
                            // An empty rn read before dn stays empty, because dn is still null at
                            // that point.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ruleNodeId":
                            ruleNodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "scopeId":
                            scopeId = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty, keyed by the attribute
                            // name passed through Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } //end... switch()
                }
                catch (Exception)
                {
                    // Catches parse failures and any error from Add, and stores the raw value
                    // through the indexer so it is not dropped.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } // end... While()

            // A self-closing element has no children or end tag; reading on would consume the
            // following sibling nodes.
            if (empty)
                return;

            while (r.Read())
            {
                // Relies on each child's LoadFromXml consuming up to its own end, so the first
                // EndElement met here belongs to this element; other node types such as whitespace
                // are ignored.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the type from the element name; the child joins the list
                // before it loads, with the same handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);

            } //end...while(r.Read())
        } // end... LoadFromXML
        #endregion /// Read

        #region Rest
        public override string MakeRn()
        {
            // id 7 gives rule-7; an object whose id never loaded gives rule-0.
            return string.Format(@"rule-{0}", id.ToString());
        }

        public string MakePDn()
        {
            // A constant path independent of any field, unlike MakeRn.
            return string.Format(@"sys/actrl/aux");
        }
        #endregion /// Rest

        #region Meta
        /// <summary>
        /// Matches the privilege array given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-security" };

        public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bi-dir", "defaultValue", "uni-dir" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FltidMeta = new AciPropertyMeta("Fltid", "fltid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default", "implicit" }, new string[] { "1-4294967295" });
        /// <summary>
        /// Naming access ties id to the rule-{id} pattern in Meta; its range starts at 1, while the
        /// field defaults to 0 until loaded.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "1-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Twelve accepted names are listed for prio, alongside a range of 1-11.
        /// </summary>
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any_any_any", "any_any_filter", "any_dest_any", "any_dest_filter", "black_list", "default_action", "fabric_infra", "fully_qual", "src_any_any", "src_any_filter", "src_dst_any", "system_incomplete" }, new string[] { "1-11" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RuleNodeIdMeta = new AciPropertyMeta("RuleNodeId", "ruleNodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
        /// <summary>
        /// Allows at most three comma-separated actions such as created,modified,deleted; the empty
        /// string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Class for configuring auxillary service rule (default ACI service rules).
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlAuxRule", "actrlAuxRule", @"rule-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "ActrlRtAuxRule" }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { DirectionMeta, DnMeta, FltidMeta, IdMeta, ModTsMeta, NameMeta, PrioMeta, RnMeta, RuleNodeIdMeta, ScopeIdMeta, StatusMeta });
        #endregion /// Meta

    }
}
