/*
 * Holds a relation-target object whose relative name is built from tDn, and converts it to and
 * from XML. It can be attached to a parent with or without a tDn, and MakeRn wraps tDn in brackets
 * after a fixed prefix. LoadFromXml fills the five own fields and the inherited dn, rn and status
 * from attributes, keeps unknown attributes in xtraProperty, and then loads nested elements as
 * ClassFactory-built children. WriteXml writes the attributes back before the children.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp;

namespace Calranex.Aci
{
    ///<summary>
    ///Class to declare lldpRtDefaultLldpIfPol
    ///</summary>
    public class LldpRtDefaultLldpIfPol:ManagedObject
    {
        /// <summary>
        /// Attribute text as read from XML, unconverted; null until LoadFromXml or the tDn
        /// constructor assigns it.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Binary 1111; MarkDirty writes it over dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 =(uint) 0x0000000F;
        public LldpRtDefaultLldpIfPol() : base()
        {
        }
        /// <summary>
        /// pMo is dereferenced, so it must not be null; the object becomes pMo's child and records
        /// pMo as its parent.
        /// </summary>
        public LldpRtDefaultLldpIfPol(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Also sets tDn, the naming value, so MakeRn can produce this object's rn straight away.
        /// </summary>
        public LldpRtDefaultLldpIfPol(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            // Plain assignment, so all four low bits end up set whatever the mask held.
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction{ 
            get{ return this.childAction; } 
        }
        public string LcOwn{ 
            get{ return this.lcOwn; } 
        }
        public string ModTs{ 
            get{ return this.modTs; } 
        }
        public string TCl{ 
            get{ return this.tCl; } 
        }
        public string TDn{ 
            get{ return this.tDn; } 
        }
        /// <summary>
        /// Adds to the child list only; no parent link is recorded on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "lldpRtDefaultLldpIfPol", option);
        }
        /// <summary>
        /// Nothing is written when the option is Dirty and the object is clean. All writes the
        /// eight attributes and then the children; other options write an attribute-less element
        /// around the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && false == IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty, the rn written is the part of dn after the last "/".
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : this.rn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("tCl", this.tCl);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("tDn", this.tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Begins on this object's start element, reads its attributes, and then, unless the
        /// element is empty, reads child elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, as IsEmptyElement is false once the
            // reader sits on an attribute node.
            System.Boolean root = r.IsEmptyElement; 
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case ("childAction"):
                            this.childAction = r.Value;
                            break;
                        case ("dn"):
                            this.dn = r.Value;
                            break;
                        case ("lcOwn"):
                            this.lcOwn = r.Value;
                            break;
                        case ("modTs"):
                            this.modTs = r.Value;
                            break;
                        case ("rn"):
                            // Same bracket-aware strip as in WriteXml, using dn only if it was
                            // read earlier. For
                            // "uni/vmmp-X/dom-d1/rtvmmDefaultLldpIfPol-[uni/a/b]" the cut falls at
                            // the last slash outside the brackets, leaving
                            // "rtvmmDefaultLldpIfPol-[uni/a/b]".
                            this.rn =String.IsNullOrEmpty(r.Value)&& !String.IsNullOrEmpty(dn) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): r.Value ;
                            break;
                        case ("status"):
                            this.status = r.Value;
                            break;
                        case ("tCl"):
                            this.tCl = r.Value;
                            break;
                        case ("tDn"):
                            this.tDn = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                            break;
                    }
                } 
                catch
                {
                    // If the try throws, for instance when Add meets a repeated name, the value is
                    // stored by index assignment instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // An empty element has no end tag to stop at, so the method returns before reading any
            // further nodes.
            if(root) return;
            while(r.Read())
            {
                // Children, loaded the same way, consume their own end tags, so this one closes
                // the current element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                    // The element name selects the child type; the child is listed and then loads
                    // itself from the reader's position with the same handle.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Example: tDn "uni/vmmp-X/dom-d1" gives "rtvmmDefaultLldpIfPol-[uni/vmmp-X/dom-d1]"; a
        /// null tDn yields empty brackets.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtvmmDefaultLldpIfPol-[{0}]",
                                 this.tDn);
        }
        /// <summary>
        /// With no format arguments the text comes back unchanged, always "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        public static string[] AccessPrivilege = { "access-protocol-l1", "admin"};
        /*Property Meta*/
        #region Property Meta Details
        #region Distinguished name Property's Meta Information
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,
		new string[]{},  new string[] {"0-4294967295"});
        #endregion
        #region lcOwn Property's Meta Information
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue", "implicit","local","policy","replica","resolveOnBehalf", }, new string[] {"0-4294967295"});
        #endregion
        #region modTs Property's Meta Information
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        #endregion
        #region rn Property's Meta Information
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,
		new string[]{},  new string[] {"0-4294967295"});
        #endregion
        #region status Property's Meta Information
        /// <summary>
        /// The only ReadWrite property here; it accepts up to three of created, modified and
        /// deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region tCl Property's Meta Information
        /// <summary>
        /// vmmDomP is the listed target class besides "unspecified" and "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue","unspecified","vmmDomP"}, new string[] {"0-4294967295"});
        #endregion
        #region tDn Property's Meta Information
        /// <summary>
        /// Naming access marks tDn as the value that MakeRn and the "{[TDn]}" part of Meta's rn
        /// pattern are built from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256,null,
		new string[]{},  new string[] {"0-4294967295"});
        #endregion
        #endregion
        /// <summary>
        /// The rn pattern "rtvmmDefaultLldpIfPol-{[TDn]}" matches the format used by MakeRn. Only
        /// two privileges are listed, matching AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpRtDefaultLldpIfPol", "lldpRtDefaultLldpIfPol", "rtvmmDefaultLldpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
		new string[] { "access-protocol-l1", "admin" },
		new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
