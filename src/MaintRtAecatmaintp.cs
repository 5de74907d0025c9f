/*
 * Represents an output-only managed object, named maintRtAecatmaintp in XML, as a node in a tree
 * of managed objects. It holds a target DN (distinguished name) along with owner, timestamp,
 * target class and status strings. The static metadata describes each attribute and builds the
 * object's relative name by wrapping TDn in brackets. LoadFromXml fills the fields from one XML
 * element's attributes and builds nested child objects recursively through ClassFactory. WriteXml
 * writes the same attributes back and hands the children to the base class's childWriteXml. MakeRn
 * rebuilds the relative name from TDn alone.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class MaintRtAecatmaintp : ManagedObject
    {
        public MaintRtAecatmaintp()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: this object records pMo as its parent,
        /// and pMo registers this object as one of its managed objects.
        /// </summary>
        public MaintRtAecatmaintp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Does the same wiring as the one-argument constructor, then stores tDn. tDn is the only
        /// naming property, so MakeRn can produce a relative name without any XML being loaded.
        /// </summary>
        public MaintRtAecatmaintp(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

#region PropertyMeta
        /// <summary>
        /// Holds the same privilege names as those passed to Meta, but as a separate array, so
        /// changing this public field at runtime leaves Meta's array untouched.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a T,
        /// an hour from 00 to 23, minutes and seconds. An optional three-digit fraction and an
        /// optional +hh:mm offset may follow. defaultValue and never are listed as other accepted
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only read-write attribute here. Its pattern allows up to three
        /// comma-joined words taken from created, modified and deleted, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// TDn is the Naming property: its value is placed into the rtpolAecatmaintp-{[TDn]} name
        /// format of Meta, with a length from 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class metadata gives the XML name, the name format built from TDn, output-only
        /// access, the privileges, and the seven property metas above in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRtAecatmaintp", "maintRtAecatmaintp", "rtpolAecatmaintp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-protocol-util"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
#endregion

#region MarkDirty
        /// <summary>
        /// Assigns the full FLD_MASK0 value to the dirty mask, replacing any bits already there
        /// rather than adding to them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
#endregion
        private const uint FLD_MASK0 = 0x0f;
#region Property
        /// <summary>
        /// Every property below has only a getter. Apart from tDn, which a constructor can set,
        /// these fields get values only in LoadFromXml.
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
        /// Appends mo to the child list without setting mo's parent. This differs from the
        /// constructors that take pMo, which also call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
#endregion

#region WriteXml
        /// <summary>
        /// Uses the class's own element name. A caller that nests this object under a different tag
        /// uses the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
              WriteXml(w, "maintRtAecatmaintp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
                // With the Dirty option, an unchanged object writes nothing at all, not even its
                // element or its children.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                    return;

                w.WriteStartElement(localName);
                    // Attributes are written only for the All option. For any other option that
                    // passes the dirty check, the element carries no attributes and holds only its
                    // children.
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("childAction", childAction);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("dn", dn);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("lcOwn", lcOwn);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("modTs", modTs);
                    // When rn is empty but dn is set, the relative name is cut from dn. The
                    // pattern tracks bracket depth with a balancing group and removes the longest
                    // prefix that ends at a slash outside square brackets. For dn
                    // uni/fabric/catmaintpol/rtpolAecatmaintp-[uni/a/b], the slashes inside the
                    // brackets are skipped and rtpolAecatmaintp-[uni/a/b] remains. A dn with no
                    // slash outside brackets is written unchanged.
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("status", status);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("tCl", tCl);
                    if (WriteXmlOption.All == option)
                        w.WriteAttributeString("tDn", tDn);
                    // Children are written inside this element with the same option, so a Dirty
                    // pass also reaches them.
                    childWriteXml(w, option);
                w.WriteEndElement();
        }
#endregion

#region LoadFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto the attributes, because once the
            // reader sits on an attribute node it no longer describes the element. An empty
            // element also has no end tag for the loop further down to stop at.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each attribute is matched by its exact, case-sensitive name.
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
                                // Derives rn from dn in the same way WriteXml does, but only if
                                // the dn attribute appeared earlier in this element. Otherwise dn
                                // has not yet been read from this element when rn arrives.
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
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so an attribute fooBar would be stored under FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Any exception thrown while handling an attribute, whether its name is known
                    // or not, lands here. The value is then assigned to xtraProperty through the
                    // indexer rather than added.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty) return;

            // Each nested element becomes a child built by ClassFactory from its tag name and
            // loaded with the same handle. Each nested load reads up to its own end tag, as this
            // method does, so the first EndElement reached here closes this object. Other node
            // kinds, such as whitespace or text, are skipped.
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
        /// Places tDn in square brackets after the fixed prefix, matching Meta's name format. A tDn
        /// of uni/a/b gives rtpolAecatmaintp-[uni/a/b]. A null tDn gives rtpolAecatmaintp-[],
        /// because string.Format writes null as empty text.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("rtpolAecatmaintp-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the same parent DN whatever the object's state. With no arguments and no braces
        /// in the text, string.Format returns the text unchanged.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("uni/fabric/catmaintpol");
        }
#endregion // Child Object
    }
}
