/*
 * Models one output-only managed object that is filled from XML and written back as XML.
 * LoadFromXml copies each known attribute of the current element into a private string field and
 * keeps unrecognized attributes in xtraProperty. It then builds child objects by element name
 * through ClassFactory, and each child loads itself from the same reader. WriteXml emits the
 * fields as attributes of a coppEntity element and then lets childWriteXml write the children
 * inside it. No property has a setter, so after loading the fields change only on another
 * LoadFromXml call.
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
    public class CoppEntity : ManagedObject
    {
        /// <summary>
        /// Leaves every field null until LoadFromXml assigns them.
        /// </summary>
        public CoppEntity(){}

        /// <summary>
        /// Links both ways in a fixed order: the parent is recorded first, then this object is
        /// handed to pMo, so the parent link already exists when pMo receives the child. A null pMo
        /// ends in NullReferenceException at the AddManagedObject call, if SetParentManagedObject
        /// has not thrown already.
        /// </summary>
        public CoppEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }



        /// <summary>
        /// Each backing field holds the attribute text exactly as read. No value is checked against
        /// the lists or patterns in the metadata below, so an adminSt outside AdminStMeta's three
        /// values is kept unchanged.
        /// </summary>
        private string adminSt;
        
        private string childAction;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string name;
        
        private string operErr;
        
        private string operSt;
        
        /// <summary>
        /// 15 is 1|2|4|8, the four lowest dirty bits; no code in this class sets them one at a
        /// time.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any dirtyMask0 bit above these four is cleared and the
            // four low ones are all set.
            dirtyMask0 = FLD_MASK0;
        }

        public string AdminSt
        {
            get
            {
                  return adminSt;
            }
            
            
            
            
        }

        /// <summary>
        /// Read from the childAction attribute and written back only when the option is All.
        /// </summary>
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

        public string Name
        {
            get
            {
                  return name;
            }
            
            
            
            
        }

        public string OperErr
        {
            get
            {
                  return operErr;
            }
            
            
            
            
        }

        public string OperSt
        {
            get
            {
                  return operSt;
            }
            
            
            
            
        }




        /// <summary>
        /// The cast runs before the add, so an argument that is not an AciBase throws
        /// InvalidCastException and the child collection stays unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Public and not readonly, unlike the metadata fields; it repeats the privilege pair given
        /// to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };

        /// <summary>
        /// AdminStMeta and the other metas only describe the attributes; nothing in this class
        /// compares a loaded value against their lists or patterns.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a year-month-dayThour:minute:second stamp with an optional
        /// three-digit fraction and an optional +hh:mm offset, next to the word values defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name alone is CreateOnly here, and it carries 1 and 128 where Dn, MonPolDn and Rn carry
        /// 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern admits a comma-separated list of the six error tokens (up to five each
        /// followed by a comma, plus one more), e.g. sock-err,mem-err.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled","failed","initializing","unknown"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property of this class; its pattern admits up to three of
        /// created, modified and deleted joined by commas, e.g. created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers the class and XML names (coppEntity is also the element name WriteXml uses), the
        /// OutputOnly access type, the names CoppClass, FaultCounts and HealthInst, the same
        /// privileges as AccessPrivilege, and all ten property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppEntity", "coppEntity", "copp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CoppClass", "FaultCounts", "HealthInst"}, new string[] { "access-qos", "admin"}, new AciPropertyMeta[] { AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta });

        public string MakePDn()
        {
            // Always yields sys, because Format with a lone {0} returns its argument unchanged.
            var pdn = "sys";
            return string.Format("{0}", pdn);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Fixes the element name to coppEntity and forwards the option unchanged.
            WriteXml(w, "coppEntity", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
         // Under Dirty, an object for which IsDirty returns false writes nothing, not even its
         // children, because this return comes before childWriteXml.
         if ( (option == WriteXmlOption.Dirty) && (IsDirty() == false) )
             {
             return;
             }
            w.WriteStartElement(localName);
            // Each attribute here is guarded by All. Any other option that passes the check above
            // therefore yields the element with no attributes of its own, only what childWriteXml
            // adds.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operErr", operErr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }
            if(option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is taken from dn by removing everything
                // through the last slash that lies outside square brackets. The balancing group d
                // counts open brackets, and (?(d)(?!)) rejects a slash while one is open. For
                // example, dn sys/copp gives copp, and dn sys/x-[a/b] gives x-[a/b].
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) == true) && (string.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute because XmlWriter accepts no attributes
            // once element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes because IsEmptyElement reads false while
            // the reader sits on an attribute node, so testing it later would always see false.
            bool isEmpty  = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch ( r.Name )
                    {
                       case "adminSt":
                          adminSt = r.Value;
                          break;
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
                       case "operErr":
                          operErr = r.Value;
                          break;
                       case "operSt":
                          operSt = r.Value;
                          break;
                       case "rn":
                          // The derivation works only if dn came earlier, because attributes are
                          // read in document order. So dn="sys/copp" followed by rn="" gives copp,
                          // while rn="" before dn leaves rn empty.
                          rn = ((string.IsNullOrEmpty(r.Value) == true) && (string.IsNullOrEmpty(dn) == false)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                          break;
                       case "status":
                          status = r.Value;
                          break;
                       default:
                          {
                          // Unknown attributes go to xtraProperty under a key passed through
                          // Utils.FirstCharUpper; this class's WriteXml never writes them back
                          // out.
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                          break;
                          }
                    }
                }
                
                catch
                {
                    // Any exception in the switch lands here and the value is stored through the
                    // indexer. A key that Add refuses because it already exists is therefore
                    // overwritten instead of ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag of its own, so reading on would
            // consume the parent's following nodes.
            if(isEmpty) return;
            // Each child element's LoadFromXml reads up to its own end tag, so the first
            // EndElement met here belongs to this element and ends the load. Text, whitespace and
            // comment nodes match no case and are skipped.
            while(r.Read())
            {
                switch(r.NodeType)
                {
                    case System.Xml.XmlNodeType.EndElement:
                        return;
                    case System.Xml.XmlNodeType.Element:
                        {
                        // The child joins the collection before it loads, so if its load throws,
                        // the partly filled child stays there. A factory result that is not an
                        // AciBase throws at the cast instead.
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
