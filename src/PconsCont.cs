/*
 * Models the pconsCont container node, whose rn in Meta is the fixed text pcons, and converts it
 * between XML and fields. LoadFromXml fills the few known attributes, sends the rest to
 * xtraProperty, and builds nested objects by element name through ClassFactory. WriteXml emits
 * attributes only under WriteXmlOption.All and then writes children. Unlike the other pcons
 * classes it has no naming property, and in this class rn is set only from the rn attribute or
 * from the tail of dn.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class PconsCont:ManagedObject
    {
        public PconsCont():base()
        {
        }

        /// <summary>
        /// pMo must be non-null because AddManagedObject is called on it.
        /// </summary>
        public PconsCont(ManagedObject pMo):base()
        {
            // Set parent first so GetHandle works
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Replaces the whole of dirtyMask0 with FLD_MASK0 rather than merging bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Properties{
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
               return this.childAction;
            }
        }

        private string lcOwn;
        public string LcOwn
        {
            get
            {
               return this.lcOwn;
            }
        }

        private string modTs;
        public string ModTs
        {
            get
            {
               return this.modTs;
            }
        }


        #endregion

        #region Methods
        /// <summary>
        /// The AciBase cast throws InvalidCastException for any other ManagedObject; no parent link
        /// is set by this method.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
           this.child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "pconsCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Dirty with a clean object skips the element and its children entirely. Any other
            // case writes the tag, with attributes only under All.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
          
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // XmlWriter emits a null field as an empty attribute value.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // An empty rn with a dn set is derived by cutting through the last slash outside
                // brackets. So a dn ending in /pcons yields pcons, matching the rn in Meta, and a
                // dn with no top-level slash passes through whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
 
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before attributes are visited, since IsEmptyElement is false on attribute
            // nodes; a self-closing pconsCont returns right after its attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rn":
                            // The fallback sees dn only if the dn attribute came earlier in the
                            // element. Otherwise this.dn is still its prior value and an empty rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                       

                        default:
                            // A failed Add, such as for a repeated key, is caught below and the
                            // value is stored by indexer, so the last occurrence wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            if (isEmpty)
            {
                return;
            }
            // Nested elements are each created, appended and left to read through their own end
            // tag, so the EndElement seen here is this element's own and ends the load. Other node
            // types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }

        public string MakePDn()
        {
            // Returns an empty string; Format with no placeholders returns its template unchanged.
            return System.String.Format("");
        }
         
       
        #endregion

        #region Meta
        /// <summary>
        /// Holds the same admin privilege that Meta receives, though here it is declared inside the
        /// Meta region rather than with the fields.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
         "admin", 
        };


        //meta for "Dn"
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

        //meta for "LcOwn"
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        //meta for "ModTs"
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

        //meta for "Rn"
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

        //meta for "Status"
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});


        /// <summary>
        /// Fixes rn to the literal pcons with no placeholders, marks the class OutputOnly for
        /// admin, and lists five property metas. None of them is Naming, consistent with the class
        /// having no naming field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsCont", "pconsCont", "pcons", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "PconsRefCont", "PconsResolveCompleteRef"}, new string[] {"admin"}, new AciPropertyMeta[] {
			PconsCont.DnMeta, PconsCont.LcOwnMeta, PconsCont.ModTsMeta, PconsCont.RnMeta, 
			PconsCont.StatusMeta, 
		});

        #endregion //Meta
    }

}
