/*
 * Models one managed object that is read from XML and written back to it, holding a settable
 * target dn (tDn) and a set of read-only state attributes. LoadFromXml copies element attributes
 * into private fields, keeps unrecognised or unparsable ones in xtraProperty, and builds child
 * objects recursively through ClassFactory. WriteXml emits the same attributes again; in Dirty
 * mode it writes only those whose bit in dirtyMask0 is set, and the TDn setter and MarkDirty
 * maintain those bits. The static AciPropertyMeta and AciMoMeta fields describe each property and
 * the class for code that reads metadata.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class CallhomeRsDestGroup : ManagedObject
    {
         /// <summary>
         /// Privilege list for this class; Meta repeats the same single "admin" entry, so the two
         /// must be changed together.
         /// </summary>
         public static string[] AccessPrivilege = { "admin"};
         private string childAction;
         private string forceResolve;
         private string lcOwn;
         private string modTs;
         private string monPolDn;
         private string rType;
         private string state;
         private string stateQual;
         private string tCl;
         /// <summary>
         /// The only state field with a public setter, so it is the one value a caller can change
         /// and send back.
         /// </summary>
         private string tDn;
         /// <summary>
         /// Dirty bit for tDn; in WriteXml the bits 0x01, 0x02, 0x04 and 0x08 stand for dn, rn,
         /// status and the extra properties.
         /// </summary>
         private const uint FLD_MASK0_TDN = 0x00000010;
         /// <summary>
         /// Union of all five dirty bits (0x01|0x02|0x04|0x08|0x10 = 0x1F), used by MarkDirty; a
         /// new dirty bit has to be added here as well.
         /// </summary>
         private const uint FLD_MASK0 = 0x0000001F;
         private string tType;
         private ushort uid;

        /// <summary>
        /// The parameterless form lets ClassFactory create instances while parsing; such instances
        /// get no parent link here.
        /// </summary>
        public CallhomeRsDestGroup()
        {
        }

        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent receives an
        /// object whose parent is already set.
        /// </summary>
        public CallhomeRsDestGroup(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, setting every dirty bit at once so a Dirty write emits dn, rn,
        /// status, tDn and the extra properties.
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
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string RType
        {
            get
            {
                return rType;
            }
        }
        public string State
        {
            get
            {
                return state;
            }
        }
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
            // Setting tDn, even to its current value, flags it so the next Dirty write includes
            // the tDn attribute.
            set
            {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        public string TType
        {
            get
            {
                return tType;
            }
        }
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the child list without checking for duplicates; the cast needs mo to be an
        /// AciBase at runtime.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under this class's own element name; the other overload lets a caller supply a
        /// different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"callhomeRsDestGroup", option);
        }

        /// <summary>
        /// All writes every attribute; Dirty writes only dn, rn, status, tDn and extras whose dirty
        /// bit is set; any other option writes those five groups unconditionally and skips the
        /// read-only state attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if ( option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is known, rn is derived by deleting everything up to the
            // last slash outside square brackets. For "uni/fabric/rsdestGroup" this gives
            // "rsdestGroup"; for "uni/x/rs-[a/b]" the last slash lies inside brackets, so the
            // match backs up to "uni/x/" and the result is "rs-[a/b]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // uid is skipped when xtraProperty holds a "Uid" entry, which LoadFromXml stores when
            // the uid text cannot be parsed; the loop below then writes the raw text, so the
            // attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0) {
               // Each key is written with its first letter lowered by Utils.FirstCharLower, so a
               // stored "Uid" goes out as "uid".
               foreach (string x in xtraProperty.Keys)
                 {
                  w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
                 }
           }
            // Children are written inside this element with the same option, before the element is
            // closed.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element; it returns with the reader on the
        /// matching end element, or still on the attributes of an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // Read before moving to attributes, because IsEmptyElement only describes the element
            // while the reader sits on the element node.
            bool isEmpty = r.IsEmptyElement;

            // The handle is set before any parsing and is passed unchanged to every child loaded
            // below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element; attributes are handled in document order, so an empty rn
                            // that comes before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // Throws for text that is not a number in 0..65535, e.g. "70000"; the
                            // catch below then keeps "70000" in xtraProperty instead of failing
                            // the load.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept with the first letter raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch
                {
                    // The indexer overwrites instead of throwing, which also covers the Add above
                    // failing on a repeated key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end element to consume, so the child
            // loop must not run.
            if (isEmpty)
            {
                return;
            }

            // Loop through the depth of the current element
            while (r.Read())
            {
                // If we're at an EndElement we can bubble out.
                // This means our intitial call to load from
                // reader does not have to handle a EndElement,
                // leaving that up to the caller
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Spin until we find an element, which should
                // be the next property or the end of what we started
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                    // Each child element becomes an object picked by its element name, is attached
                    // before loading, and consumes its own subtree, so this loop resumes after it.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// A fixed relative name, so a parent can hold only one such child under that name.
        /// </summary>
        public override string MakeRn()
        {
            return "rsdestGroup";
        }

          /// <summary>
          /// String.Format with no arguments returns the literal "None".
          /// </summary>
          public string MakePDn()
          {
              return String.Format( "None" );
          }



        /// <summary>
        /// DnMeta, MonPolDnMeta, RnMeta and TDnMeta carry a 0 to 256 bound where the enumerated
        /// properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"}         
          );
        /// <summary>
        /// The pattern accepts year-month-day, a T, then hour:minute:second with an optional
        /// three-digit fraction and an optional +hh:mm offset; "never" is also listed among the
        /// allowed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"}         
          );
        /// <summary>
        /// StatusMeta and TDnMeta are the only ReadWrite entries; the pattern accepts up to three
        /// comma-joined words from created, modified and deleted, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"callhomeGroup","defaultValue","unspecified"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}        
          );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}         
          );

        /// <summary>
        /// Class metadata lists the XML name, the rn "rsdestGroup" that MakeRn returns, the names
        /// FaultCounts, FaultInst and HealthInst, the admin privilege and all fourteen property
        /// entries; a new property needs its meta field added to this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeRsDestGroup", "callhomeRsDestGroup", "rsdestGroup", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {
            DnMeta
            , ForceResolveMeta
            , LcOwnMeta
            , ModTsMeta
            , MonPolDnMeta
            , RTypeMeta
            , RnMeta
            , StateMeta
            , StateQualMeta
            , StatusMeta
            , TClMeta
            , TDnMeta
            , TTypeMeta
            , UidMeta
        }       
          );
    }
}
