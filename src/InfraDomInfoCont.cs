/*
 * Holds one infraDomInfoCont object that is read from XML and written back out. It carries only
 * bookkeeping attributes of its own, and any nested elements become children through ClassFactory.
 * LoadFromXml fills the private fields and xtraProperty, then recurses into nested elements.
 * WriteXml mirrors that order: its attributes first, then the children. MarkDirty forces
 * dirtyMask0 to FLD_MASK0, which matters when writing with the Dirty option.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class InfraDomInfoCont : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// Copied whole into dirtyMask0 by MarkDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15U;

        public InfraDomInfoCont()
        {

        }

        /// <summary>
        /// Parent link first, then registration with pMo; a null pMo fails at the latest on
        /// AddManagedObject.
        /// </summary>
        public InfraDomInfoCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites rather than merges, leaving dirtyMask0 exactly equal to FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

         #region Properties

         // InfraDomInfoCont property names

         #region AccessPrivileges

         public static string[] AccessPrivilege = { "admin" };

         #endregion
         public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         protected internal string ChildAction { get { return childAction; }}
         public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});            
 
         public string LcOwn { get { return lcOwn; }}
         /// <summary>
         /// The pattern expects date and time in digits joined by T, with an optional three-digit
         /// fraction and an optional +hh:mm offset.
         /// </summary>
         public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});            
 
         public string ModTs { get { return modTs; }}
 
         public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         /// <summary>
         /// The only writable property; for example deleted or created,modified fits its pattern.
         /// </summary>
         public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});            
 
        #endregion

        #region Meta Info

        // Mo meta info

        public readonly static AciMoMeta Meta = new AciMoMeta("InfraDomInfoCont", "infraDomInfoCont", "dominfcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "InfraDomInfo" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
        #endregion

        #region Child Collection

        /// <summary>
        /// Appends to child only; mo gets no parent link from this call.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        #endregion

        #region Xml Serialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraDomInfoCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode skips a clean object and its whole subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // All attributes require All, so a dirty object in Dirty mode is written as a bare
            // element around its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn); //naming prop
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
                // With rn empty and dn set, the text after dn's last slash outside brackets is
                // written; dn a/dominfcont gives dominfcont.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); //naming prop
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken while still on the element, since IsEmptyElement reads false once the reader
            // is on an attribute.
            bool isNotEmpty = !r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        // Uses dn only if the dn attribute preceded rn in the element.
                        case "rn": this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If the switch throws, the indexer write still keeps the value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag left to read.
            if (!isNotEmpty)
                return;

            // Breaks at this element's own end tag, because each recursive child load consumes its
            // own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                switch (r.Name)
                {

                    default:
                        {
                            AciBase cn;
         
                             // The element name decides the created class, and the child is added
                             // before it loads.
                             cn = ClassFactory.CreateObject(r.Name);
                             
                            this.child.Add((AciBase)cn);
                            cn.LoadFromXml(r, Acihandle);
                        }
                        break;
                }

            }
        }
        #endregion

        #region Factory Methods
        public string MakePDn() {
            // With no arguments string.Format returns its format unchanged, so this returns an
            // empty string.
            return string.Format("");
        }

        #endregion

    }
}
