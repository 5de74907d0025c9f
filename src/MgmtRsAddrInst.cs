/*
 * Maps one mgmtRsAddrInst XML element onto a ManagedObject, with its attributes held as strings
 * plus a numeric uid, and writes it back. LoadFromXml copies known attributes into fields and
 * keeps unknown or unparsable ones in xtraProperty. It then builds nested elements as children
 * through ClassFactory. WriteXml emits every attribute under WriteXmlOption.All; under Dirty it
 * emits only dn, rn, status, extra attributes and tDn, each gated by a bit in dirtyMask0. Those
 * bits come from the TDn setter and MarkDirty. The static meta fields describe each property's XML
 * name, access type and allowed values.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;

using System.Text.RegularExpressions;
   

namespace Calranex.Aci
{
    public class MgmtRsAddrInst : ManagedObject        
    {
        /// <summary>
        /// Apart from tDn, these fields have no setter and are filled only by LoadFromXml, so an
        /// instance built in code keeps null strings and uid 0 until loaded.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Held as ushort, so a loaded uid must parse within 0-65535 or it ends up in xtraProperty
        /// instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit of dirtyMask0 that WriteXml tests before writing tDn in Dirty mode; the TDn setter
        /// is what sets it.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// 0x1f is 0x1|0x2|0x4|0x8|0x10, the union of every bit WriteXml tests: dn, rn, status,
        /// extra attributes and tDn.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        
        
        /// <summary>
        /// Creates a detached object with no parent and no registration in any parent's list.
        /// </summary>
        public MgmtRsAddrInst()
        {
        }





        /// <summary>
        /// Sets the parent link and then registers with that parent. pMo must not be null, because
        /// the second call dereferences it.
        /// </summary>
        public MgmtRsAddrInst(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

         
        /// <summary>
        /// Assigns rather than ORs, so all five bits are set at once and the next Dirty write emits
        /// dn, rn, status, the extra attributes and tDn.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0    = FLD_MASK0;
        }

        
        /// <summary>
        /// Visible only within the assembly or to subclasses. WriteXml emits it only under All.
        /// </summary>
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

            // Setting the bit happens on every assignment, even when the value is unchanged. Other
            // bits in the mask are left as they were.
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
        /// Appends to the child list without setting the new child's parent, unlike the pMo
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             child.Add(mo);
        }

        
        /// <summary>
        /// Same three privileges as the list passed to Meta. The field is static but not readonly,
        /// so it can be reassigned.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1", "access-connectivity-mgmt", "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Pattern for a timestamp shaped as year-month-dayThour:minute:second, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated tokens from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvnsAddrInst", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property besides status, matching TDn as the only public setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The relative name is the fixed text "rsaddrInst", with no property inside it. The
        /// property list is in the same alphabetical order that WriteXml writes attributes in.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsAddrInst", "mgmtRsAddrInst", "rsaddrInst", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"},new string[]{"access-connectivity-l1", "access-connectivity-mgmt", "admin"},  new AciPropertyMeta[]{
DnMeta,
ForceResolveMeta,
LcOwnMeta,
ModTsMeta,
MonPolDnMeta,
RTypeMeta,
RnMeta,
StateMeta,
StateQualMeta,
StatusMeta,
TClMeta,
TDnMeta,
TTypeMeta,
UidMeta
});
        
         
        /// <summary>
        /// The format string has no placeholders and the argument array is empty, so the result
        /// never depends on the object's fields.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None", new object[] {});
        }

        
       
         
        /// <summary>
        /// Uses "mgmtRsAddrInst" as the element name. The overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtRsAddrInst", option);
        }

         
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as clean writes nothing at all, not
            // even an empty element.
            if(option ==WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only attributes such as this one are written only under All, never in Dirty
            // mode.
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
                
            // Any option other than Dirty writes dn unconditionally. Dirty writes it only when bit
            // 0x1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1)!=0)
                w.WriteAttributeString("dn", dn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
                
            // When rn is empty but dn is set, rn is derived by stripping everything up to the last
            // '/' that lies outside square brackets. The balancing group d rejects a slash inside
            // brackets: "uni/tn-a/x-[b/c]" becomes "x-[b/c]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2)!=0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("state", state);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
                
            // Bit 0x4 gates status, the only attribute besides tDn whose meta is ReadWrite.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4)!=0)
                w.WriteAttributeString("status", status);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
                
            // tDn is written in Dirty mode only after the TDn setter or MarkDirty has set bit
            // 0x10.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN)!=0)
                w.WriteAttributeString("tDn", tDn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
                
            // If xtraProperty holds a "Uid" key, such as raw text LoadFromXml kept for an
            // unparsable uid, the loop below writes it. Skipping the numeric field here keeps uid
            // from appearing twice.
            if(option ==    WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                
            // Bit 0x8 gates the whole set of extra attributes together; none of them has its own
            // bit.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8)!=0)
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key] as string);
            }

            // Children come after all attributes, because XmlWriter accepts no attributes once
            // child content has begun.
            childWriteXml(w, option);

            w.WriteEndElement();

        }
       
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element node. Once MoveToNextAttribute
            // moves to an attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
                // The handle is stored before any attribute is read and is passed on unchanged to
                // every child in the loop below.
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
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Falls back to the dn held at this moment. If the rn attribute comes
                            // before dn in the element, dn may not be set yet and rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or "70000", which
                            // lies above 65535. The catch below then keeps the raw text.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept and written back out later.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                        // Any failure in a case lands here, and the indexer stores the raw value
                        // under the capitalised attribute name, replacing any earlier entry.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            
            // An element like <mgmtRsAddrInst .../> has no content or end tag, so reading on would
            // consume the following siblings.
            if (empty)
                return;
            // Stops at the first end element. Each child's LoadFromXml returns on its own end tag,
            // so nested end tags never reach this check.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                 if(r.NodeType != XmlNodeType.Element)
                    continue;
                
 // The child is added to the list before it loads, so it is kept even if its load throws. The
 // element name alone selects its class through ClassFactory.
 AciBase ch = ClassFactory.CreateObject(r.Name); child.Add(ch ); ch.LoadFromXml(r, Acihandle);
               
            }
        }
    
       
    }
}
