/*
 * Maps one mgmtRsGrp XML element onto a ManagedObject whose relative name is "rsgrp-[tDn]", so tDn
 * both names the object and is its one settable value. LoadFromXml copies known attributes into
 * fields, keeps unknown or unparsable ones in xtraProperty, and builds nested elements as children
 * through ClassFactory. WriteXml writes everything under WriteXmlOption.All. Under Dirty it writes
 * only dn, rn, status, extra attributes and tDn whose bits are set in dirtyMask0. The TDn setter,
 * used by the two-argument constructor, and MarkDirty set those bits.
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
    public class MgmtRsGrp : ManagedObject        
    {
        /// <summary>
        /// Only tDn among these fields can be set from outside. The rest are filled only by
        /// LoadFromXml and stay null, or 0 for uid, on an object built in code.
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
        /// ushort limits a loaded uid to 0-65535. Anything outside that range is kept as raw text
        /// in xtraProperty.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// dirtyMask0 bit for tDn, set by the TDn setter and tested in Dirty mode before tDn is
        /// written.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// Equals 0x1|0x2|0x4|0x8|0x10, every bit that WriteXml checks, so applying it marks dn,
        /// rn, status, extra attributes and tDn together.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        
        
        /// <summary>
        /// Leaves the object with no parent and unregistered, and with tDn null, so MakeRn yields
        /// "rsgrp-[]".
        /// </summary>
        public MgmtRsGrp()
        {
        }





        /// <summary>
        /// The parent link is set first, then the object registers itself in pMo. A null pMo fails
        /// at the second call.
        /// </summary>
        public MgmtRsGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public MgmtRsGrp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

            // Assigned after registration, so the parent already holds this object when its naming
            // value is set.
            this.TDn = tDn;
        }

 
         
        /// <summary>
        /// Replaces the whole mask, so every gated attribute group goes into the next Dirty write
        /// regardless of which bits were set before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0    = FLD_MASK0;
        }

        
        /// <summary>
        /// Visible to subclasses and this assembly only. It is emitted under All and never in Dirty
        /// mode.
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

            // Marks tDn dirty on every assignment, including a repeat of the same value. Because
            // tDn names the object, assigning it also changes what MakeRn returns.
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
        /// Only appends to the child list. The added object's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             child.Add(mo);
        }

        
        /// <summary>
        /// Lists the same privileges that Meta receives. The array is static and writable, not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1", "access-connectivity-mgmt", "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Describes timestamps shaped as year-month-dayThour:minute:second, with optional
        /// three-digit fractions and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Up to three comma-separated tokens drawn from created, modified and deleted, for example
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "mgmtGrp", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Naming access marks tDn as the property that the relative-name pattern "rsgrp-{[TDn]}"
        /// in Meta is built from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The relative-name pattern embeds TDn in square brackets. The property metas follow the
        /// same alphabetical order as the attributes WriteXml emits.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsGrp", "mgmtRsGrp", "rsgrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"},new string[]{"access-connectivity-l1", "access-connectivity-mgmt", "admin"},  new AciPropertyMeta[]{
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
        /// Builds the relative name from tDn: a tDn of "uni/infra/g1" gives "rsgrp-[uni/infra/g1]".
        /// Slashes stay inside the brackets, which is why the rn regex ignores them.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("rsgrp-[{0}]"
                    , tDn
                    );
        }
 
        
         
        /// <summary>
        /// No placeholders and no arguments, so the returned string is the same for every instance.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None", new object[] {});
        }

        
       
         
        /// <summary>
        /// Writes under the element name "mgmtRsGrp". Callers needing another name use the overload
        /// with localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtRsGrp", option);
        }

         
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, which leaves it out of the parent's
            // output.
            if(option ==WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes gated by this test appear only in full output; Dirty output omits all of
            // them.
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
                
            // Dirty mode writes dn only when bit 0x1 is set; other options always write it.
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
                
            // With rn empty, the last name segment is cut from dn by removing the longest prefix
            // ending in a '/' at bracket depth zero. "uni/x/rsgrp-[uni/infra/g1]" becomes
            // "rsgrp-[uni/infra/g1]", because the slashes inside the brackets cannot end the
            // match.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2)!=0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("state", state);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
                
            // Status is gated by bit 0x4, which only MarkDirty sets among the shown members.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4)!=0)
                w.WriteAttributeString("status", status);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
                
            // Bit 0x10 comes from the TDn setter, so an object built with the two-argument
            // constructor writes its tDn in Dirty mode.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN)!=0)
                w.WriteAttributeString("tDn", tDn);
                
            if(option ==    WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
                
            // A "Uid" entry in xtraProperty, such as raw text kept when parsing failed, is written
            // by the extra-attribute loop instead. Skipping here keeps the element from getting
            // two uid attributes.
            if(option ==    WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                
            // All extra attributes share bit 0x8 and are written or skipped as one group.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8)!=0)
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key] as string);
 }

            // Child elements must follow the attributes, because XmlWriter rejects an attribute
            // once element content has been written.
            childWriteXml(w, option);

            w.WriteEndElement();

        }
       
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, since IsEmptyElement describes the current
            // node and stops referring to the element once the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
                // The same handle is handed to each child built in the loop below.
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
                            // Uses dn only if it was already set, for example by an earlier dn
                            // attribute. With rn listed first in the element and dn unset, rn is
                            // left empty.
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
                            // Text outside 0-65535 or not numeric makes XmlConvert.ToUInt16 throw,
                            // and the catch keeps the raw text instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attribute names are stored with their first character upper-cased
                            // and lowered again when written.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                        // Catches failures from every case and stores the raw text through the
                        // indexer, overwriting rather than adding.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            
            // A self-closed element has no end tag, so reading further would consume the content
            // of whatever follows it.
            if (empty)
                return;
            // Stops at the first end element, which belongs to this element, since each child's
            // own load returns on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                 if(r.NodeType != XmlNodeType.Element)
                    continue;
                
 // The child is listed before it loads, so it stays in the list even if its LoadFromXml throws
 // partway. The element name alone decides its class through ClassFactory.
 AciBase ch = ClassFactory.CreateObject(r.Name); child.Add(ch ); ch.LoadFromXml(r, Acihandle);
               
            }
        }
    
       
    }
}
