/*
 * Represents an output-only managed object, named maintRtAectrlrmaintp in XML, within a
 * managed-object tree. Its fields hold a target DN plus owner, modification time, target class and
 * status text. The static metas list each attribute's limits, and the class meta builds the
 * relative name from TDn in brackets. LoadFromXml reads one XML element's attributes into the
 * fields and creates nested children through ClassFactory. WriteXml emits the same attributes and
 * passes children to the inherited childWriteXml. MakeRn forms the relative name from TDn.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class MaintRtAectrlrmaintp : ManagedObject
    {
        public MaintRtAectrlrmaintp()
        {
        }

        /// <summary>
        /// Sets pMo as this object's parent and has pMo add this object to its own managed objects,
        /// so both sides know each other.
        /// </summary>
        public MaintRtAectrlrmaintp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Performs the same linking as the single-argument constructor and then records tDn.
        /// Because tDn is the naming value, MakeRn works right after construction without any XML
        /// load.
        /// </summary>
        public MaintRtAectrlrmaintp(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

#region PropertyMeta
        /// <summary>
        /// Lists the same privileges given to Meta, but in a distinct array, so reassigning
        /// elements here does not alter Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The accepted shape is year-month-day, then T, hour:minute:second, with the month limited
        /// to 01 through 12 and the hour to 00 through 23. An optional .fff fraction and an
        /// optional +hh:mm suffix may follow. defaultValue and never appear as the other allowed
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only attribute that can be written. Its pattern permits as many as three
        /// of created, modified and deleted separated by commas, such as modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// As the Naming property, TDn fills the bracketed part of the rtpolAectrlrmaintp-{[TDn]}
        /// format and may be 0 to 256 characters long.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The metadata ties together the XML class name, the TDn-based name format, output-only
        /// access, two privileges and the seven attribute metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRtAectrlrmaintp", "maintRtAectrlrmaintp", "rtpolAectrlrmaintp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-protocol-util"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
#endregion

#region MarkDirty
        /// <summary>
        /// Overwrites the dirty mask with FLD_MASK0 in one assignment instead of combining it with
        /// bits set earlier.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
#endregion
        private const uint FLD_MASK0 = 0x0f;
#region Property
        /// <summary>
        /// These properties are read-only. Their fields are filled from XML in LoadFromXml, and tDn
        /// can also come from a constructor.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { 
            get {return childAction;} 
        } 
        
        private string lcOwn;
        public string LcOwn { 
            get {return lcOwn;} 
        } 
        
        private string modTs;
        public string ModTs { 
            get {return modTs;} 
        } 
        
        private string tCl;
        public string TCl { 
            get {return tCl;} 
        } 
        
        private string tDn;
        public string TDn { 
            get {return tDn;} 
        } 
#endregion

#region Add Child
        /// <summary>
        /// Adds mo to the child collection only. Unlike construction with pMo, this leaves mo's
        /// parent link unset.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
#endregion

#region WriteXml
        /// <summary>
        /// Defaults to the class's own tag name. The other overload lets a caller choose a
        /// different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
              WriteXml(w, "maintRtAectrlrmaintp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
                // An unmodified object produces no output under the Dirty option, which skips its
                // children as well.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                    return;

                w.WriteStartElement(localName);
                    // Only the All option emits attributes. For other options that get through the
                    // dirty check, an attribute-free element wraps the children.
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("childAction", childAction);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("dn", dn);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("lcOwn", lcOwn);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("modTs", modTs);
                    // An empty rn with a known dn is filled by stripping dn's leading path up to
                    // the last slash at bracket depth zero, with depth counted through a balancing
                    // group. For example,
                    // uni/controller/ctrlrmaintpol/rtpolAectrlrmaintp-[uni/x/y] becomes
                    // rtpolAectrlrmaintp-[uni/x/y], since the slashes inside the brackets are
                    // ignored. Without such a slash, dn is written as it is.
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("status", status);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("tCl", tCl);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("tDn", tDn);
                    // Nested objects are written within this element using the same option, so a
                    // Dirty pass also descends into them.
                    childWriteXml(w, option);
                w.WriteEndElement();
        }
#endregion

#region LoadFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This flag has to be captured before attribute navigation, because on an attribute
            // node IsEmptyElement stops describing the element. A self-closing element also has no
            // end tag for the child loop to find.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attribute names are compared exactly, with case significant.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                                childAction = r.Value;
                            
                            break;
                        }
                        case "dn":
                        {
                                dn = r.Value;
                            
                            break;
                        }
                        case "lcOwn":
                        {
                                lcOwn = r.Value;
                            
                            break;
                        }
                        case "modTs":
                        {
                                modTs = r.Value;
                            
                            break;
                        }
                        case "rn":
                        {
                                // Falls back to deriving rn from dn, as WriteXml does. This works
                                // only when dn was read earlier in this element's attribute order.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status":
                        {
                                status = r.Value;
                            break;
                        }
                        case "tCl":
                        {
                                tCl = r.Value;
                            
                            break;
                        }
                        case "tDn":
                        {
                                tDn = r.Value;
                            
                            break;
                        }
                        default:
                            // Unrecognized attributes go into xtraProperty under their name with
                            // the first character capitalized, so xyz is stored as Xyz.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Catches failures from any case in the switch, not only the default case. The
                    // value is then stored in xtraProperty by indexer assignment.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has nothing inside it and no end tag, so the method stops
            // before it reads into the parent's content.
            if (isEmpty) return;

            // Each child element is created by ClassFactory from its tag name, added, and loaded
            // with the same handle. Each child load consumes its own end tag, as this one does, so
            // the next EndElement seen here belongs to this object. Text, whitespace and other
            // node types are ignored.
            while (r.Read())
            {
                switch (r.NodeType)
                {
                    case XmlNodeType.EndElement: return;
                    case XmlNodeType.Element:
                          AciBase child = ClassFactory.CreateObject(r.Name);
                          this.child.Add(child);
                          child.LoadFromXml(r, Acihandle);
                          break;
                }
            }

        }
#endregion

#region Child Object Management
        /// <summary>
        /// Puts tDn inside square brackets after the rtpolAectrlrmaintp- prefix. For example, tDn
        /// uni/x/y gives rtpolAectrlrmaintp-[uni/x/y], and a null tDn yields rtpolAectrlrmaintp-[]
        /// because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("rtpolAectrlrmaintp-[{0}]", tDn);
        }
        /// <summary>
        /// Always returns this fixed parent DN. string.Format with no arguments leaves brace-free
        /// text as it is.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("uni/controller/ctrlrmaintpol");
        }
#endregion // Child Object
    }
}
