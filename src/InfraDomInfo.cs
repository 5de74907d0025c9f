/*
 * Holds one infraDomInfo object, named by its domDn value, that is filled from XML and written
 * back to it. LoadFromXml stores known attributes, including domDn, in private fields, keeps the
 * rest in xtraProperty, and recurses into nested elements through ClassFactory. WriteXml emits
 * those attributes and then the children. MakeRn builds the relative name from domDn in the
 * bracketed form that the class meta's pattern shows. Besides the three-argument constructor,
 * LoadFromXml is the only place that fills the private fields.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class InfraDomInfo : ManagedObject
    {
        private string childAction;
        private string domDn;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15U;

        public InfraDomInfo()
        {

        }

        /// <summary>
        /// Sets pMo as parent, then adds this object to pMo's collection; domDn stays null, so
        /// MakeRn would give dominf-[] until domDn is loaded.
        /// </summary>
        public InfraDomInfo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with pMo first and only then stores domDn, so the naming value is missing
        /// while AddManagedObject runs.
        /// </summary>
        public InfraDomInfo(ManagedObject pMo, string domDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.domDn = domDn;
        }

        public override void MarkDirty() {
            // A plain assignment, so any bits set earlier but outside FLD_MASK0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }

         #region Properties

         // InfraDomInfo property names

         #region AccessPrivileges

         public static string[] AccessPrivilege = { "admin" };

         #endregion
         public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         protected internal string ChildAction { get { return childAction; }}
         /// <summary>
         /// The only Naming property here; it supplies the bracketed part of the relative name.
         /// </summary>
         public readonly static AciPropertyMeta DomDnMeta = new AciPropertyMeta("DomDn", "domDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         public string DomDn { get { return domDn; }}
         public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});            
 
         public string LcOwn { get { return lcOwn; }}
         /// <summary>
         /// Same timestamp shape as in the sibling classes: digits for date and time joined by T,
         /// an optional .nnn fraction and an optional +hh:mm offset.
         /// </summary>
         public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});            
 
         public string ModTs { get { return modTs; }}
         public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         /// <summary>
         /// Status is the sole ReadWrite property; its pattern admits comma-joined runs of created,
         /// modified and deleted.
         /// </summary>
         public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});            
 
        #endregion

        #region Meta Info

        // Mo meta info

        public readonly static AciMoMeta Meta = new AciMoMeta("InfraDomInfo", "infraDomInfo", "dominf-{[DomDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "InfraUsedByEpP" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, DomDnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
        #endregion

        #region Child Collection

        /// <summary>
        /// Appends without casting checks beyond the AciBase cast and without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        #endregion

        #region Xml Serialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraDomInfo", option);
        }

        /// <summary>
        /// In Dirty mode a clean object is skipped entirely, and a dirty one emits only the element
        /// and its children, because each attribute needs All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("domDn", domDn);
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
                // Derives an empty rn from dn by cutting at the last slash that sits outside
                // square brackets. For a dn ending in dominfcont/dominf-[x/y], the slash inside
                // the brackets is skipped and dominf-[x/y] is written.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); //naming prop
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element with the same option, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because the reader moves off the element onto its attributes, where
            // IsEmptyElement no longer reports the element.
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
                        case "domDn": this.domDn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        // dn must already have been read in attribute order; if not, the empty rn
                        // value is kept.
                        case "rn": this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Runs when the switch throws, for example from Add; it still stores the
                    // value, through the indexer, under the upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements end here; there is nothing more to consume.
            if (!isNotEmpty)
                return;

            // Each child's recursive load consumes up to its own end tag, so the EndElement that
            // breaks this loop belongs to this element.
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
         
                             // ClassFactory chooses the type from the element name; the child
                             // joins the collection before its attributes load.
                             cn = ClassFactory.CreateObject(r.Name);
                             
                            this.child.Add((AciBase)cn);
                            cn.LoadFromXml(r, Acihandle);
                        }
                        break;
                }

            }
        }
        #endregion

        #region Naming Methods

        public override string MakeRn() {
                // Wraps domDn in square brackets. For domDn p/q the result is dominf-[p/q]; a null
                // domDn formats as empty and gives dominf-[].
                return String.Format("dominf-[{0}]", domDn);
        }

        #endregion

        #region Factory Methods
        public string MakePDn() {
            // Returns the fixed text dominfcont, the same name the container class's meta uses.
            return string.Format("dominfcont");
        }

        #endregion

    }
}
