/*
 * Holds one infraContNS object read from XML. LoadFromXml copies known attributes into private
 * fields, keeps unknown ones in xtraProperty, and builds each nested element as a child through
 * ClassFactory. WriteXml writes the same attributes back, then the children, and then closes the
 * element. The static AciPropertyMeta fields and Meta describe the properties and the class. The
 * four private string fields are assigned only in LoadFromXml, and the properties expose them
 * without setters.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class InfraContNS : ManagedObject
    {
        /// <summary>
        /// Raw attribute text as LoadFromXml read it; each stays null until its attribute appears.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0; 15 has the four low bits set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15U;

        public InfraContNS()
        {

        }

        /// <summary>
        /// Records pMo as parent, then registers this object with pMo; a null pMo fails at the
        /// latest on the AddManagedObject call.
        /// </summary>
        public InfraContNS(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing bits into it, so afterwards dirtyMask0 equals
        /// FLD_MASK0 whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

         #region Properties

         // InfraContNS property names

         #region AccessPrivileges

         public static string[] AccessPrivilege = { "access-connectivity-l1", "access-connectivity-l2", "admin" };

         #endregion
         /// <summary>
         /// Only StatusMeta below is ReadWrite; every other property meta here, Dn included, is
         /// ReadOnly, which matches the getter-only properties.
         /// </summary>
         public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         /// <summary>
         /// Narrower than the other getters: protected internal, so only subclasses and this
         /// assembly can read it.
         /// </summary>
         protected internal string ChildAction { get { return childAction; }}
         public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});            
 
         public string LcOwn { get { return lcOwn; }}
         /// <summary>
         /// The pattern expects digits as year-month-dayThh:mm:ss, then an optional dot with three
         /// digits and an optional +hh:mm offset; defaultValue and never are passed as the listed
         /// words.
         /// </summary>
         public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});            
 
         public string ModTs { get { return modTs; }}
         public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         public string MonPolDn { get { return monPolDn; }}
 
         public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});            
 
         /// <summary>
         /// Allows up to three of created, modified and deleted joined by commas, such as
         /// created,modified; the pattern carries no anchors itself.
         /// </summary>
         public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});            
 
        #endregion

        #region Meta Info

        // Mo meta info

        public readonly static AciMoMeta Meta = new AciMoMeta("InfraContNS", "infraContNS", "nscont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "InfraRsToEncapInstDef" }, new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });
        #endregion

        #region Child Collection

        /// <summary>
        /// Only appends to child and sets no parent link on mo, unlike the pMo constructor; a mo
        /// that is not an AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        #endregion

        #region Xml Serialization

        /// <summary>
        /// Fixes the element name to infraContNS; the other overload takes any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraContNS", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so a dirty object written with Dirty gets a bare
            // element holding only its children.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                // For an empty rn with a set dn, this strips dn up to its last slash outside
                // square brackets. The group d counts open brackets, and the conditional rejects a
                // slash while any are still open. For dn a/b/nscont it writes nscont.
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
            // Read before moving onto attributes, because IsEmptyElement describes the element
            // node and is false once the reader sits on an attribute.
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
                        case "monPolDn": this.monPolDn = r.Value; break;
                        // Deriving from dn works only if the dn attribute came earlier in this
                        // element; otherwise dn is still empty and the empty value is kept.
                        case "rn": this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;

                        default:
                            // Unknown attributes are stored under their name with the first letter
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If anything in the switch throws, the value is still stored, through the
                    // indexer this time.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would run into the
            // parent's content.
            if (!isNotEmpty)
                return;

            // Stops at the first EndElement met here; each child's LoadFromXml consumes its own
            // subtree, so this is this element's end tag.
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
         
                             // The element name picks the class. The child is added before it
                             // loads, so it stays in the collection even if loading throws.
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
            // string.Format with no arguments returns its format string, so this is always the
            // literal None.
            return string.Format("None");
        }

        #endregion

    }
}
