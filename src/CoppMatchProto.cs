/*
 * Represents one output-only managed object and moves it between XML and memory. LoadFromXml
 * stores each recognized attribute of the element in a private string field and puts unknown ones
 * in xtraProperty. It then creates a child object for each nested element through ClassFactory and
 * passes the reader and handle on to it. WriteXml writes the fields as attributes of a
 * coppMatchProto element, then the children through childWriteXml. The properties are get-only, so
 * loading is the only path here that changes the fields.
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
    public class CoppMatchProto : ManagedObject
    {
        public CoppMatchProto(){}

        /// <summary>
        /// Sets the parent link before handing this object to pMo; a null pMo throws
        /// NullReferenceException at the AddManagedObject call at the latest.
        /// </summary>
        public CoppMatchProto(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        private string childAction;
        
        /// <summary>
        /// Kept exactly as read; DescrMeta's pattern is not applied on load.
        /// </summary>
        private string descr;
        
        private string lcOwn;
        
        private string modTs;
        
        private string name;
        
        private string proto;
        
        /// <summary>
        /// 1|2|4|8; within this class, MarkDirty is its only user.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        public override void MarkDirty()
        {
            // Overwrites the mask rather than OR-ing, leaving exactly the four low bits set.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                  return childAction;
            }
            
            
            
            
        }

        public string Descr
        {
            get
            {
                  return descr;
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

        public string Name
        {
            get
            {
                  return name;
            }
            
            
            
            
        }

        public string Proto
        {
            get
            {
                  return proto;
            }
            
            
            
            
        }




        /// <summary>
        /// Casting first means a non-AciBase argument throws InvalidCastException before anything
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public static string[] AccessPrivilege = { "access-qos", "admin" };

        /// <summary>
        /// Admits 0 to 128 characters from letters, digits, space and the listed punctuation; a
        /// double quote or an apostrophe, for instance, is not in the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name here is ReadWrite, with a pattern of up to 64 letters, digits, hyphens, dots,
        /// colons and underscores; the Name property itself has only a getter.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern admits a comma-separated list drawn from the 21 protocol tokens, e.g.
        /// arp,bgp,ospf.
        /// </summary>
        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((icmp|acllog|arp|static|stp|lldp|bgp|zmq|dhcp|ifc|ospf|bfd|lacp|mgmt|cdp|igmp|coop|isis|pim|snmp|traceroute),){0,20}(icmp|acllog|arp|static|stp|lldp|bgp|zmq|dhcp|ifc|ospf|bfd|lacp|mgmt|cdp|igmp|coop|isis|pim|snmp|traceroute){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class-name array is empty here, and the eight property metas appear in alphabetical
        /// order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppMatchProto", "coppMatchProto", "mproto", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-qos", "admin"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, ProtoMeta, RnMeta, StatusMeta });

        public string MakePDn()
        {
            // Returns the four-letter text None, not a null reference.
            var pdn = "None";
            return string.Format("{0}", pdn);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Fixes the element name to coppMatchProto.
            WriteXml(w, "coppMatchProto", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
         // Under Dirty, a clean object returns before writing anything, children included.
         if ( (option == WriteXmlOption.Dirty) && (IsDirty() == false) )
             {
             return;
             }
            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so a dirty object written under Dirty produces
            // the bare element plus its children.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if(option == WriteXmlOption.All)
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
                w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("proto", proto);
            }
            if(option == WriteXmlOption.All)
            {
                // Same derivation as on load: with rn empty, dn a/b-[c/d]/e yields e, since only
                // the last slash outside brackets counts.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) == true) && (string.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Must follow the attributes, because XmlWriter refuses attributes once content has
            // started.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first because IsEmptyElement reports false once the reader moves onto an
            // attribute.
            bool isEmpty  = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch ( r.Name )
                    {
                       case "childAction":
                          childAction = r.Value;
                          break;
                       case "descr":
                          descr = r.Value;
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
                       case "name":
                          name = r.Value;
                          break;
                       case "proto":
                          proto = r.Value;
                          break;
                       case "rn":
                          // Depends on dn having been read before this attribute; otherwise the
                          // empty value is kept.
                          rn = ((string.IsNullOrEmpty(r.Value) == true) && (string.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                          break;
                       case "status":
                          status = r.Value;
                          break;
                       default:
                          {
                          // Extra attributes are captured here but never emitted by this class's
                          // WriteXml.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                          break;
                          }
                    }
                }
                
                catch
                {
                    // Falls back to the indexer, so an existing key takes the later value rather
                    // than aborting the whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element stops here, leaving the reader where the caller expects it.
            if(isEmpty) return;
            // Reads nested nodes until this element's end tag; each child's own call consumes
            // everything up to and including its end tag.
            while(r.Read())
            {
                switch(r.NodeType)
                {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element:
                        {
                        // Added before loading, so a child whose load throws remains in the
                        // collection partly filled.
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
