/*
 * Models a managed object whose string properties are filled from XML attributes and written back
 * out as XML, alongside static metadata describing each property. LoadFromXml copies the element's
 * attributes into private fields, sends unknown names to xtraProperty, and then creates and
 * recursively loads child objects through ClassFactory until this element's end tag. WriteXml
 * writes the same attributes and then hands the children to childWriteXml with the same option.
 * When rn is empty, it is derived from dn both while loading and while writing. The public
 * properties have getters only, so in the shown code the fields change only in LoadFromXml.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{

    ///<summary>
    ///An abstraction of the physical after scraping Fabric for each and every physical MO and their relations individually..
    ///</summary>
    public class PolRsCtrlrDatetimeFormat : ManagedObject 
    {
        
        /// <summary>
        /// The backing fields hold attribute text exactly as read, with no parsing, and stay null
        /// until LoadFromXml meets the matching attribute.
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
        /// 15 is binary 1111, the four lowest bits; MarkDirty copies this value into dirtyMask0 as
        /// a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Keys are the public property names in alphabetical order, and each index equals that
        /// property's position in the array given to Meta; for example, Rn maps to 5 and RnMeta is
        /// the sixth entry there.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
            {"Dn", 0},
            {"ForceResolve", 1},
            {"LcOwn", 2},
            {"ModTs", 3},
            {"RType", 4},
            {"Rn", 5},
            {"State", 6},
            {"StateQual", 7},
            {"Status", 8},
            {"TCl", 9},
            {"TDn", 10},
            {"TType", 11}
        };

        /// <summary>
        /// Leaves every field null and attaches no parent.
        /// </summary>
        public PolRsCtrlrDatetimeFormat()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// receives a child whose parent is already set; a null pMo makes the AddManagedObject call
        /// throw.
        /// </summary>
        public PolRsCtrlrDatetimeFormat(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so whatever dirtyMask0 held before is
        /// replaced by 15.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0 ;
        }

		#region PolRsCtrlrDatetimeFormat Properties
        /// <summary>
        /// Unlike the other getters, this one is reachable only inside the assembly or from derived
        /// types; the value comes from the childAction attribute and is written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
               return childAction;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property forceResolve.<br />Bitmask for ForceResolve is given below.<br />0 bit: false<br />1 bit: no<br />2 bit: true<br />3 bit: yes<br />
        /// </summary>
        public string ForceResolve
        {
            get
            {
               return forceResolve;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property lcOwn.<br />Bitmask for LcOwn is given below.<br />0 bit: implicit<br />1 bit: local<br />2 bit: policy<br />3 bit: replica<br />4 bit: resolveOnBehalf<br />
        /// </summary>
        public string LcOwn
        {
            get
            {
               return lcOwn;
            }
        }

        /// <summary>
        /// Returns the raw text; ModTsMeta describes the expected layout, but nothing in this class
        /// parses or checks it.
        /// </summary>
        public string ModTs
        {
            get
            {
               return modTs;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property rType.<br />Bitmask for RType is given below.<br />0 bit: local<br />1 bit: mo<br />2 bit: service<br />
        /// </summary>
        public string RType
        {
            get
            {
               return rType;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property state.<br />Bitmask for State is given below.<br />0 bit: formed<br />1 bit: invalid-target<br />2 bit: missing-target<br />3 bit: unformed<br />
        /// </summary>
        public string State
        {
            get
            {
               return state;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property stateQual.<br />Bitmask for StateQual is given below.<br />0 bit: default-target<br />1 bit: mismatch-target<br />2 bit: none<br />
        /// </summary>
        public string StateQual
        {
            get
            {
               return stateQual;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property tCl.<br />Bitmask for TCl is given below.<br />0 bit: datetimeFormat<br />1 bit: unspecified<br />
        /// </summary>
        public string TCl
        {
            get
            {
               return tCl;
            }
        }

        /// <summary>
        /// TDnMeta and StatusMeta are the only ReadWrite entries, yet this value is still exposed
        /// through a getter alone and set only from the tDn attribute.
        /// </summary>
        public string TDn
        {
            get
            {
               return tDn;
            }
        }

        
        /// <summary>
        /// Represents the bitmask-able form of the property tType.<br />Bitmask for TType is given below.<br />0 bit: all<br />1 bit: mo<br />2 bit: name<br />
        /// </summary>
        public string TType
        {
            get
            {
               return tType;
            }
        }
     

		#endregion

		#region PolRsCtrlrDatetimeFormat Meta
        /// <summary>
        /// Holds the same single privilege name that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Only Dn, Rn and TDn receive the uint pair 0 and 256; the others pass null there, and
        /// every entry gives the same single range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time with
        /// seconds, an optional three-digit fraction and an optional offset written with a plus
        /// sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified; an empty string also fits, because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"datetimeFormat", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists all twelve property metas in the same order as propertyIndex.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsCtrlrDatetimeFormat", "polRsCtrlrDatetimeFormat", "rsctrlrDatetimeFormat", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
		#endregion

		#region PolRsCtrlrDatetimeFormat Functions
        /// <summary>
        /// Appends to the inherited child list; the cast throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the element name polRsCtrlrDatetimeFormat and forwards to the overload that
        /// does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "polRsCtrlrDatetimeFormat", option);
        }
        /// <summary>
        /// With Dirty, an object that IsDirty reports clean writes nothing, not even its children;
        /// otherwise an element named localName is opened, and because every attribute is guarded
        /// by option == All, any other option yields the element with no attributes followed by its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {   if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if( option == WriteXmlOption.All)
            {
                // The derived rn is only written, not stored. The regex strips the longest leading
                // run that ends at a slash outside square brackets, with the balancing group d
                // tracking bracket depth: dn a/b/rsx-[c/d] becomes rsx-[c/d], because the slash
                // inside the brackets is skipped. A dn without such a slash is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes first and then its child elements, passing Acihandle
        /// down so every loaded descendant gets the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto the attributes: on an attribute node IsEmptyElement
            // reports false, and the child loop would then read the following sibling nodes as if
            // they were children.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
				  try
				  {
                // Names are matched case-sensitively, so an attribute spelled with different case
                // falls through to default.
                switch (r.Name)
                {
                    case "childAction":
                    this.childAction = r.Value;
                    break;

                    case "dn":
                    this.dn = r.Value;
                    break;

                    case "forceResolve":
                    this.forceResolve = r.Value;
                    break;

                    case "lcOwn":
                    this.lcOwn = r.Value;
                    break;

                    case "modTs":
                    this.modTs = r.Value;
                    break;

                    case "rType":
                    this.rType = r.Value;
                    break;

                    case "rn":
                    // This fallback only works when dn came earlier in the same element; if rn
                    // comes first, dn is still unset and rn keeps the empty value.
                    if(String.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn))
                        this.rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                    else
                        this.rn = r.Value;
                    break;

                    case "state":
                    this.state = r.Value;
                    break;

                    case "stateQual":
                    this.stateQual = r.Value;
                    break;

                    case "status":
                    this.status = r.Value;
                    break;

                    case "tCl":
                    this.tCl = r.Value;
                    break;

                    case "tDn":
                    this.tDn = r.Value;
                    break;

                    case "tType":
                    this.tType = r.Value;
                    break;
                  default:
                      // Unknown attributes are kept under their name with the first letter raised,
                      // for example fooBar stored as FooBar.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
                }
				}
				catch
				{
						// If the switch throws, the value is instead stored in xtraProperty by
						// indexer under the same capitalized name, overwriting any earlier entry,
						// so one attribute cannot abort the load.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
        }
            // A self-closing element has no children and no end tag, so reading further would run
            // into the nodes that follow it.
            if (empty) return;
            // Read moves past the element start tag to its content, and each element found becomes
            // a child.
            while (r.Read())
            {
                // For children loaded by this same method, each call consumes its own end tag, so
                // the first end tag met here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it is present even if its own
                // loading throws partway.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        // object representing relative path of RsCtrlrDatetimeFormat MO . Property representing the named naming property is exposed as is.
        // There need not be es dependent naming properties for every type parent. If we have multiple parents of same type with different
        // names, object represent such relative path is not cretaed 
        public string MakePDn()
        {
			// String.Format with no placeholders returns the text as given, so the result is
			// always relnholder whatever the object's state.
			return String.Format("relnholder");
		}

		#endregion
    }
}
