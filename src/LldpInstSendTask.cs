/*
 * Models a read-only LLDP send task object that has no editable properties, only XML loading and
 * writing. Its fields are set only by LoadFromXml, which converts shard to a byte, keeps unknown
 * or unparsable attributes in xtraProperty, and then loads child elements through ClassFactory.
 * WriteXml emits every attribute in All mode only. In Dirty mode it writes just the bare element
 * and its children, and only when IsDirty reports a change. Meta marks the class as OutputOnly
 * with shard as its naming property, and MakeRn and MakePDn build its relative name and fixed
 * parent path.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /**
LLDP Send Task
* 
*/
    public class LldpInstSendTask : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// shard is a byte, so the value can only run from 0 to 255.
        /// </summary>
        private byte shard;

    /// <summary>
    /// LldpInstSendTask Constructor
    /// </summary>
        public LldpInstSendTask()
        {
            
        }

        #region LldpInstSendTask Constructor(ManagedObject pMo)
        /// <summary>
        /// LldpInstSendTask Constructor
        /// </summary>
        /// <param name="pMo"> ParentMO</param>
        public LldpInstSendTask(ManagedObject pMo)
        {        
            SetParentManagedObject(pMo);
            // pMo must not be null, because AddManagedObject is called on it after the parent is
            // recorded.
            pMo.AddManagedObject(this);
        }
        #endregion

        #region void MarkDirty()
        /// <summary>
        /// Mark Dirty
        /// </summary>
        public override void MarkDirty()
        {            
            // Sets only the four base bits. Every attribute here is written in All mode only, so
            // these bits never select an attribute in a Dirty write.
            dirtyMask0=FLD_MASK0;
        }       
        #endregion
        internal protected string ChildAction { get { return childAction; } } 
        /// <summary>
        /// 0xF covers bits 0 to 3, the same base bits the policy class uses for dn, rn, status and
        /// extra properties. This class has no per-field masks.
        /// </summary>
        private const uint FLD_MASK0        = 0xFu; 
        #region string LcOwn
        /// <summary>
        /// Property LcOwn.
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

        #endregion

        #region string ModTs
        /// <summary>
        /// Property ModTs.
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        #endregion

        #region byte Shard
        /// <summary>
        /// Property Shard.
        /// </summary>
        public byte Shard { get { return this.shard; } }

        #endregion

        #region AddChild(ManagedObject mo)
        /// <summary>
        /// Add ManagedObject
        /// </summary>
        /// <param name="mo">mo</param>        
        public void AddChild(ManagedObject mo)
        {
            // Only appends mo to child. mo's parent is not set here.
            child.Add(mo);
        }

        #endregion

        #region WriteXml
        /// <summary>
        /// Write Xml.
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="option">WriteXml Option, default is WriteXmlOption.All</param>
       
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lldpInstSendTask", option);
        }

        /// <summary>
        /// Write Xml.
        /// </summary>
        /// <param name="w">XmlWriter Object</param>
        /// <param name="localName">xmlns Name</param>
        /// <param name="option">WriteXml Option, default is WriteXmlOption.All</param>
      
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode nothing is written unless IsDirty returns true. Even then the element
            // carries no attributes, because each one below is guarded by All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);

            }

            if (option == WriteXmlOption.All)
            {
                // Uses the same dn-based fallback as the policy class. An empty rn with dn
                // sys/lldp/inst/instsendtask-3 gives instsendtask-3.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the byte as plain decimal text, the form XmlConvert.ToByte
                // reads back in LoadFromXml.
                w.WriteAttributeString("shard", System.Xml.XmlConvert.ToString(shard));

            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);

            }

                  
            // Children follow the attributes, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion


        #region LoadFromXml
	    /// <summary>
        /// Load From Xml.
        /// </summary>
        /// <param name="r">XmlReader Instance</param>
        /// <param name="Acihandle">ACIhandle default is null</param>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle =null)
        {

            // Must be read before MoveToNextAttribute moves the reader off the element, or the
            // empty-element check below would be wrong.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Fields are assigned directly, with no validation and no change to dirtyMask0.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction=r.Value;
                            break;
                        case "dn":
                            dn=r.Value;
                            break;
                        case "lcOwn":
                            lcOwn=r.Value;
                            break;
                        case "modTs":
                            modTs=r.Value;
                            break;
                        case "rn":
                            // This only works if dn appeared earlier among the attributes.
                            // Otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shard":
                            // ToByte throws for non-numeric text or values outside 0 to 255, such
                            // as 300. The catch then keeps the raw text in xtraProperty under the
                            // FirstCharUpper form of the name.
                            shard=XmlConvert.ToByte(r.Value);
                            break;
                        case "status":
                            status=r.Value;
                            break;

                        default:
                            // Unknown attributes are kept. If Add throws, the catch assigns by
                            // index instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                 }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElement) return ;  
             // Uses the same child loop as the policy class. It stops at the first end element,
             // skips non-element nodes, and loads each child element with the same handle.
             while(r.Read())
             {
                 if (r.NodeType == XmlNodeType.EndElement) 
                     break;                
                 if(r.NodeType !=XmlNodeType.Element ) continue;
                  AciBase aciObj = (AciBase)(ClassFactory.CreateObject(r.Name));

	              child.Add(aciObj);
	              aciObj.LoadFromXml(r,Acihandle);
      
             }
        }
        #endregion

        #region MoMeta
        /// <summary>
        /// MO Meta
        /// </summary>

        public static string[] AccessPrivilege = new string[] {"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"} ;  
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// shard is the only naming property here, which matches the {shard} slot in the rn format
        /// below.
        /// </summary>
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Records OutputOnly access, the rn format instsendtask-{shard} and the six property
        /// metas. Its privilege array repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpInstSendTask", "lldpInstSendTask", "instsendtask-{shard}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst" }, new string[] {"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta});
        #endregion

        #region MakeRn
        /// <summary>
        /// Make Rn.
        /// </summary>
     
        public override string MakeRn()
        {
            // shard 3 gives instsendtask-3. An unset shard gives instsendtask-0, because a byte
            // field defaults to 0.
            return string.Format("instsendtask-{0}", shard.ToString());
        }
        #endregion

	    public string MakePDn()
	    {
          // Returns a fixed parent path. Read together with MakeRn, shard 3 corresponds to
          // sys/lldp/inst/instsendtask-3.
          return  string.Format("sys/lldp/inst");
	    }
    }
}
