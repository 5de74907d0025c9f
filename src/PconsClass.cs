/*
 * Models a pconsClass node named by its numeric clId and converts it between XML and private
 * fields. LoadFromXml copies known attributes into fields and sends unknown or unparsable ones to
 * xtraProperty. It then builds one child per nested element through ClassFactory, and each child
 * reads its own subtree. WriteXml goes the other way: it emits attributes only for
 * WriteXmlOption.All, then hands nested objects to childWriteXml. An empty rn is cut from the tail
 * of dn, and MakeRn rebuilds rn from clId.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class PconsClass:ManagedObject
    {
        public PconsClass():base()
        {
        }

        /// <summary>
        /// pMo must be non-null, since AddManagedObject is invoked on it.
        /// </summary>
        public PconsClass(ManagedObject pMo):base()
        {
            // Set parent first so GetHandle works
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Assigns the constant rather than OR-ing it in, so whatever mask dirtyMask0 held before
        /// is replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {
         "admin", 
        };

        #region Properties{
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
               return this.childAction;
            }
        }

        private uint clId;
        public uint ClId
        {
            get
            {
               return this.clId;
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
        /// The cast means a ManagedObject that is not an AciBase throws InvalidCastException. Only
        /// the child list is touched; no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
           this.child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "pconsClass", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // Under Dirty, a clean object writes nothing, not even its children. A dirty one gets
            // a start tag with no attributes, since every attribute below is written only under
            // All.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
          
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // XmlWriter writes a null field, such as an unloaded childAction, as an empty
                // attribute value rather than skipping it.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("clId", System.Xml.XmlConvert.ToString(this.clId));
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
                // When rn is empty but dn is set, the regex removes everything through the last
                // slash that lies outside square brackets, with the balancing group d tracking
                // bracket depth. For example, dn registry/class-7 yields class-7, and a dn without
                // such a slash is written unchanged.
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
            // IsEmptyElement must be read now: once the reader moves onto an attribute it reports
            // false, so a later read would send a self-closing element into the child loop.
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

                        case "clId":
                            // A value XmlConvert cannot parse, such as abc or -1, throws. The
                            // catch then stores the raw text in xtraProperty under the ClId key,
                            // and clId keeps its previous value.
                            this.clId = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The fallback uses whatever this.dn holds at this point, which
                            // includes a dn attribute only if it appeared earlier in the element.
                            // Otherwise an empty rn is kept as empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                       

                        default:
                            // Unrecognised attributes are kept by name in xtraProperty. If Add
                            // throws, for instance on a key already present, the catch stores the
                            // value by indexer, so the later value wins.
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
            // After the attributes, Read steps through the content. The first EndElement met at
            // this level is this element's own close, because each nested element is fully
            // consumed by its child's LoadFromXml before control returns here.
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

        public override string MakeRn()
        {
            // Builds the relative name from clId alone; for example, clId 7 gives class-7,
            // matching the class-{clId} template in Meta.
            return System.String.Format("class-{0}", this.clId.ToString());
        }

        public string MakePDn()
        {
            return System.String.Format("registry");
        }
         
       
        #endregion

        #region Meta
        


        //meta for "ClId"
        public static readonly AciPropertyMeta ClIdMeta = new AciPropertyMeta("ClId", "clId", typeof(uint), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[]{"0-4294967295"});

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



        //Map to store all named properties
        private static Dictionary<string, int> namedProperties;
        /// <summary>
        /// Names the XML element pconsClass with the rn template class-{clId}, marks the class
        /// OutputOnly with admin access, and gathers the six property metas. Of these metas only
        /// ClIdMeta is Naming, matching MakeRn, which uses clId alone.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsClass", "pconsClass", "class-{clId}", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "PconsInstClass", "PconsInstDn"}, new string[] {"admin"}, new AciPropertyMeta[] {
			PconsClass.ClIdMeta, PconsClass.DnMeta, PconsClass.LcOwnMeta, PconsClass.ModTsMeta, 
			PconsClass.RnMeta, PconsClass.StatusMeta, 
		});

        #endregion //Meta
    }

}
