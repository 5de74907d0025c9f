/*
 * Represents one managed object that can be loaded from XML, edited through three validated
 * setters, and written back either in full or as a change set. Each setter checks its value
 * against the property's RegularExpression attribute, then sets a bit in dirtyMask0 and stores the
 * value. Under the Dirty option, WriteXml emits only the masked attributes whose bits are set. Any
 * other option writes all masked attributes, and All also adds the unmasked read-only ones.
 * LoadFromXml assigns fields directly, keeps unknown or unparseable attributes in xtraProperty,
 * and builds children by element name through ClassFactory.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Generic = System.Collections.Generic;
using System.Web;
using System.ComponentModel;

using System.Collections.Concurrent;
using System.Net.WebSockets;

namespace Calranex.Aci
{
    public class CtrlrInst : ManagedObject
    {
        public CtrlrInst(){}

        /// <summary>
        /// The parent link is set before pMo receives this object; a null pMo throws
        /// NullReferenceException no later than the AddManagedObject call.
        /// </summary>
        public CtrlrInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        /// <summary>
        /// Bits 1, 2, 4 and 8 appear as literals in WriteXml for dn, rn, status and the extra
        /// attributes; 16, 32 and 64 belong to the three settable properties.
        /// </summary>
        private const UInt32 FLD_MASK0_NAME = 16;
        
        private string ownerKey;
        
        private const UInt32 FLD_MASK0_OWNERKEY = 32;
        
        private string ownerTag;
        
        private const UInt32 FLD_MASK0_OWNERTAG = 64;
        
        /// <summary>
        /// 127 = 1|2|4|8|16|32|64, every bit WriteXml tests.
        /// </summary>
        private const UInt32 FLD_MASK0 = 127;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 on load, so it holds 0 to 65535; text that fails to
        /// parse stays in xtraProperty.
        /// </summary>
        private ushort uid;
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        public override void MarkDirty()
        {
            // Sets all seven bits at once. A following Dirty write then emits dn, name, ownerKey,
            // ownerTag, rn, status and the extras, but still not childAction, lcOwn, modTs,
            // monPolDn or uid.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                  return childAction;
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

        /// <summary>
        /// Allows up to 64 letters, digits, hyphens, dots, colons and underscores, so node-1 passes
        /// and node 1 fails on the space. A null value passes, as RegularExpressionAttribute treats
        /// null as valid.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                  return name;
            }
            
            
            
            set
            {
            // Validation runs first, so a failing value throws ValidationException before the mask
            // bit or the field changes, and a rejected assignment leaves the object as it was.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            // OR keeps bits from earlier edits, so setting Name and then OwnerTag leaves 16|64 =
            // 80.
            dirtyMask0 |= FLD_MASK0_NAME;
                  name = value;
            }
            
        }

        /// <summary>
        /// Same character set as OwnerTag, spaces included, but up to 128 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                  return ownerKey;
            }
            
            
            
            set
            {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
                  ownerKey = value;
            }
            
        }

        /// <summary>
        /// A 65-character tag fails here, although it would fit OwnerKey's limit of 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                  return ownerTag;
            }
            
            
            
            set
            {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
                  ownerTag = value;
            }
            
        }

        /// <summary>
        /// Read-only; written only under All and only while xtraProperty has no Uid key.
        /// </summary>
        public ushort Uid
        {
            get
            {
                  return uid;
            }
            
            
            
            
        }




        /// <summary>
        /// The cast comes first, so a non-AciBase argument throws InvalidCastException before the
        /// collection changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Holds admin alone, matching Meta's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The one non-string property: LoadFromXml parses it and WriteXml formats it, both with
        /// XmlConvert.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Holds the InputOutput access type, the class and XML names (ctrlrInst is the element
        /// name WriteXml uses), thirteen class names, the admin privilege and the ten property
        /// metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CtrlrInst", "ctrlrInst", "controller", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "AaaCtrlrRetP", "EventCtrlrRetP", "FabricNodeIdentPol", "FaultCounts", "FaultCtrlrRetP", "FirmwareCtrlrFwP", "HealthCtrlrRetP", "HealthInst", "InfraClusterPol", "MaintCtrlrMaintP", "MaintLocalInstall", "SvccoreCtrlrPol", "TrigSchedP"}, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        public string MakePDn()
        {
            // Always returns uni, because Format with a lone {0} passes its argument through.
            var pdn = "uni";
            return string.Format("{0}", pdn);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Fixes the element name to ctrlrInst.
            WriteXml(w, "ctrlrInst", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
         // Under Dirty, a clean object writes nothing, children included.
         if ( (option == WriteXmlOption.Dirty) && (IsDirty() == false) )
             {
             return;
             }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and monPolDn are written only under All; no dirty bit
            // covers them.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Pattern for the masked attributes: any option other than Dirty always writes them,
            // while Dirty writes only those whose bit is set. Bit 1 covers dn.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(1))) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            // With dirtyMask0 = 80 after setting Name and OwnerTag, a Dirty write emits name and
            // ownerTag but skips ownerKey, dn, rn and status.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(FLD_MASK0_NAME))) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(FLD_MASK0_OWNERKEY))) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(FLD_MASK0_OWNERTAG))) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            // Bit 2 covers rn. With rn empty, dn uni/controller gives controller, because the
            // regex drops everything through the last slash outside square brackets.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(2))) != 0))
            {
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) == true) && (string.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // Bit 4 covers status.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(4))) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when xtraProperty holds a Uid key, so that the extras loop below supplies
            // that entry instead and the attribute is not written from both places.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 covers every extra attribute at once; under any option other than Dirty they
            // are all written back, with keys passed through Utils.FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((UInt32)(8))) != 0))
            {
                foreach(string s in xtraProperty.Keys)
                {
                w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            }
            // Comes after the attributes, since XmlWriter accepts no attributes once content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false while
            // the reader sits on an attribute.
            bool isEmpty  = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned directly, with no validation and no change to dirtyMask0, so a
            // freshly loaded object keeps whatever mask it had.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch ( r.Name )
                    {
                       case "childAction":
                          childAction = r.Value;
                          break;
                       case "dn":
                          dn = r.Value;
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
                       case "name":
                          name = r.Value;
                          break;
                       case "ownerKey":
                          ownerKey = r.Value;
                          break;
                       case "ownerTag":
                          ownerTag = r.Value;
                          break;
                       case "rn":
                          // Needs dn to appear earlier in the element; if rn="" comes first, rn
                          // stays empty.
                          rn = ((string.IsNullOrEmpty(r.Value) == true) && (string.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                          break;
                       case "status":
                          status = r.Value;
                          break;
                       case "uid":
                          // Out-of-range or non-numeric text such as 70000 or abc makes ToUInt16
                          // throw. uid then keeps its prior value, and the catch below stores the
                          // text in xtraProperty.
                          uid = XmlConvert.ToUInt16(r.Value);
                          break;
                       default:
                          {
                          // Unknown attributes are kept here and come back out through WriteXml's
                          // extras loop.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                          break;
                          }
                    }
                }
                
                catch
                {
                    // Any throw in the switch ends here, including a failed uid parse or an Add
                    // that meets an existing key; the indexer then stores or overwrites the value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so the method returns without
            // reading further.
            if(isEmpty) return;
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element; other node types are skipped.
            while(r.Read())
            {
                switch(r.NodeType)
                {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element:
                        {
                        // The child is added before loading, so if its load throws it remains in
                        // the collection partly filled.
                        AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
                         break;
                        }        
                }
            }
        }
    }
}
