/*
 * Maps one managed object to and from XML: it has a writable target dn (tDn) plus read-only state
 * attributes. Loading fills the private fields from attributes, stores any unknown or unparsable
 * attribute in xtraProperty, and then loads nested elements as child objects made by ClassFactory.
 * Writing emits the attributes again, and in Dirty mode it limits them to those flagged in
 * dirtyMask0 by the TDn setter or MarkDirty. Static meta fields describe each property and the
 * class as a whole.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class CallhomeRsDestGroupRel : ManagedObject
    {
         /// <summary>
         /// Same single privilege as the one given in Meta below; the two lists are kept apart and
         /// must match.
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
         /// Only this field can be set from outside, so it is what a caller changes before writing
         /// back.
         /// </summary>
         private string tDn;
         /// <summary>
         /// Flag for tDn; WriteXml also tests 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08
         /// for extra properties.
         /// </summary>
         private const uint FLD_MASK0_TDN = 0x00000010;
         /// <summary>
         /// All five flags combined, 0x1F; MarkDirty uses it, so any new flag belongs in this value
         /// too.
         /// </summary>
         private const uint FLD_MASK0 = 0x0000001F;
         private string tType;
         private ushort uid;

        /// <summary>
        /// Used when ClassFactory builds the object during parsing; no parent is linked in that
        /// case.
        /// </summary>
        public CallhomeRsDestGroupRel()
        {
        }

        /// <summary>
        /// Parent is recorded first, then the object adds itself to the parent's collection.
        /// </summary>
        public CallhomeRsDestGroupRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with every bit set, so the next Dirty write sends dn, rn, status,
        /// tDn and all extra properties.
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
            // Any assignment marks tDn dirty, even when the value does not change.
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
        /// Adds without checking for duplicates; mo must be an AciBase or the cast throws.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under this class's own element name; the overload below takes the element name
        /// from the caller.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"callhomeRsDestGroupRel", option);
        }

        /// <summary>
        /// All emits every attribute; Dirty emits only dn, rn, status, tDn and extras that are
        /// flagged; any other option emits those unconditionally and leaves out the read-only
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode produces no element and no children.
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
            // An empty rn is rebuilt from dn by cutting the longest prefix that ends in a slash
            // outside brackets: "uni/a/rsdestGroupRel" yields "rsdestGroupRel", while
            // "uni/a/rs-[p/q]" yields "rs-[p/q]", since the slash inside the brackets is skipped.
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
            // A "Uid" key in xtraProperty means the uid text failed to parse on load; that raw
            // text is written by the loop below, so uid is left out here to avoid writing it
            // twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0) {
               // Keys go out with the first letter lowered by Utils.FirstCharLower, so a stored
               // "Uid" is written as "uid".
               foreach (string x in xtraProperty.Keys)
                 {
                  w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
                 }
           }
            // Nested objects go inside this element, written with the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on this object's start element; on return it is on the matching end
        /// element, or left among the attributes when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // Captured first, because once the reader moves onto an attribute it is no longer on
            // the element node.
            bool isEmpty = r.IsEmptyElement;

            // Set before parsing; children below receive the same handle.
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
                            // The derivation from dn needs the dn attribute to come first, since
                            // attributes are read in document order.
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
                            // Text out of the 0..65535 range or not numeric throws; the catch
                            // keeps the raw text, e.g. "-1", in xtraProperty.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored under a key made by
                            // Utils.FirstCharUpper; Add throws on a repeated key, which the catch
                            // handles.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                }
                catch
                {
                    // Overwrites any existing entry, so a repeated or unparsable attribute keeps
                    // its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Self-closing elements have no content and no end element, so parsing stops here.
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

                    // Each nested element becomes an object picked by its element name; it is
                    // added before loading and reads its own subtree, leaving this loop after its
                    // end.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// A constant name, so at most one such object can sit under a given parent.
        /// </summary>
        public override string MakeRn()
        {
            return "rsdestGroupRel";
        }

          /// <summary>
          /// Returns the literal "None"; the format string has no placeholders.
          /// </summary>
          public string MakePDn()
          {
              return String.Format( "None" );
          }



        /// <summary>
        /// The dn-like properties here, and MonPolDnMeta, RnMeta and TDnMeta below, are bounded 0
        /// to 256; the enumerated ones pass null for these bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"}         
          );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"}         
          );
        /// <summary>
        /// The pattern requires a date and time joined by T, with an optional three-digit fraction
        /// and an optional +hh:mm offset; "never" is also an allowed value.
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
        /// Only Status and TDn are ReadWrite; the status pattern allows up to three comma-joined
        /// words from created, modified and deleted.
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
        /// Describes the class: its XML name, the rn "rsdestGroupRel" that MakeRn also returns, the
        /// names FaultCounts, FaultInst and HealthInst, the admin privilege and all fourteen
        /// property metas, which must list any new property.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeRsDestGroupRel", "callhomeRsDestGroupRel", "rsdestGroupRel", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {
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
