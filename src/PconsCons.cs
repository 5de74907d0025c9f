/*
 * Models a pconsCons node whose name joins a bracketed cDn with resolverType, and converts it
 * between XML and fields. Its properties have only getters, so fields are filled by LoadFromXml
 * or, for cDn, by the naming constructor. LoadFromXml stores known attributes, diverts others to
 * xtraProperty, and builds nested objects by element name through ClassFactory. WriteXml emits the
 * same attributes only under WriteXmlOption.All, then writes children via childWriteXml. MakeRn
 * and the rn fallback both rely on brackets, so slashes inside cDn are not taken as name
 * separators.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class PconsCons:ManagedObject
    {
        public PconsCons():base()
        {
        }

        /// <summary>
        /// Attaches under pMo without naming values; cDn and resolverType remain null until loaded.
        /// </summary>
        public PconsCons(ManagedObject pMo):base()
        {
            // Set parent first so GetHandle works
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets cDn only after the object is registered with pMo. resolverType is still null, so
        /// MakeRn called right after this constructor with cDn uni/tn-a gives cons-[uni/tn-a]-,
        /// because Format renders null as empty.
        /// </summary>
        public PconsCons(ManagedObject pMo, string cDn):base()
        {
            // Set parent first so GetHandle works
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.cDn = cDn;
        }

        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits, so any earlier mask state
        /// is lost.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {
         "admin", 
        };

        #region Properties{
        private string cDn;
        /// <summary>
        /// cDn changes only through the three-argument constructor or a cDn attribute in
        /// LoadFromXml.
        /// </summary>
        public string CDn
        {
            get
            {
               return this.cDn;
            }
        }

        private string childAction;
        protected internal string ChildAction
        {
            get
            {
               return this.childAction;
            }
        }

        private string distType;
        public string DistType
        {
            get
            {
               return this.distType;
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

        private string modOnly;
        public string ModOnly
        {
            get
            {
               return this.modOnly;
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

        private string relMetaId;
        public string RelMetaId
        {
            get
            {
               return this.relMetaId;
            }
        }

        private string resolveType;
        public string ResolveType
        {
            get
            {
               return this.resolveType;
            }
        }

        private string resolverType;
        public string ResolverType
        {
            get
            {
               return this.resolverType;
            }
        }


        #endregion

        #region Methods
        /// <summary>
        /// Appends via an AciBase cast, which throws InvalidCastException for other ManagedObject
        /// types; parent links are not updated here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
           this.child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "pconsCons", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // A clean object under Dirty produces no output, children included. Otherwise the
            // start tag is always written, though every attribute waits on All.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
          
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // Under All, a null field still yields an attribute, which XmlWriter writes with
                // an empty value.
                w.WriteAttributeString("cDn", this.cDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("distType", this.distType);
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
                w.WriteAttributeString("modOnly", this.modOnly);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("relMetaId", this.relMetaId);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("resolveType", this.resolveType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("resolverType", this.resolverType);
            }

            if (option == WriteXmlOption.All)
            {
                // Builds a fallback rn from dn: the regex strips up to the last slash at bracket
                // depth zero, so slashes inside cDn's brackets are kept. For example, dn
                // a/b/cons-[uni/tn-x]-mo becomes cons-[uni/tn-x]-mo, not tn-x]-mo.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
 
            // Nested objects are written before WriteEndElement closes this element, and
            // childWriteXml gets the same option.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation because IsEmptyElement reports false on an
            // attribute node; a self-closing element must return right after its attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "cDn":
                            this.cDn = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "distType":
                            this.distType = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modOnly":
                            this.modOnly = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "relMetaId":
                            this.relMetaId = r.Value;
                            break;

                        case "resolveType":
                            this.resolveType = r.Value;
                            break;

                        case "resolverType":
                            this.resolverType = r.Value;
                            break;

                        case "rn":
                            // Only a dn attribute read earlier in this same loop can feed the
                            // fallback. When rn precedes dn, this.dn still holds its earlier
                            // value, which is null for a new object.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                       

                        default:
                            // Unmatched names go to xtraProperty, keyed by Utils.FirstCharUpper of
                            // the name. When Add throws, as on a repeated key, the catch
                            // overwrites the entry by indexer.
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
            // Each element child is created by name, added, then left to consume its own subtree.
            // The next EndElement at this level therefore closes this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Non-element nodes such as whitespace or comments are skipped.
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
            // Joins cDn in brackets with resolverType: cDn uni/tn-a and resolverType mo give
            // cons-[uni/tn-a]-mo. The brackets keep the slash in cDn from splitting the name when
            // rn is later cut from a dn.
            return System.String.Format("cons-[{0}]-{1}", this.cDn, this.resolverType);
        }

        public string MakePDn()
        {
            // Returns the literal text None, not null or an empty string.
            return System.String.Format("None");
        }
         
       
        #endregion

        #region Meta
        


        //meta for "CDn"
        public static readonly AciPropertyMeta CDnMeta = new AciPropertyMeta("CDn", "cDn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

        //meta for "DistType"
        public static readonly AciPropertyMeta DistTypeMeta = new AciPropertyMeta("DistType", "distType", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"AllShards", "SameShard", "defaultValue"}, new string[]{"0-4294967295"});

        //meta for "Dn"
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

        //meta for "LcOwn"
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        //meta for "ModOnly"
        public static readonly AciPropertyMeta ModOnlyMeta = new AciPropertyMeta("ModOnly", "modOnly", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

        //meta for "ModTs"
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

        //meta for "RelMetaId"
        public static readonly AciPropertyMeta RelMetaIdMeta = new AciPropertyMeta("RelMetaId", "relMetaId", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"}, new string[]{"0-4294967295"});

        //meta for "ResolveType"
        public static readonly AciPropertyMeta ResolveTypeMeta = new AciPropertyMeta("ResolveType", "resolveType", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"NonResolvable", "Resolvable", "defaultValue"}, new string[]{"0-4294967295"});

        //meta for "ResolverType"
        public static readonly AciPropertyMeta ResolverTypeMeta = new AciPropertyMeta("ResolverType", "resolverType", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});

        //meta for "Rn"
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});

        //meta for "Status"
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});



        //Map to store all named properties
        private static Dictionary<string, int> namedProperties;
        /// <summary>
        /// Declares the rn template cons-{[CDn]}-{resolverType}, mirrored by MakeRn, OutputOnly
        /// access for admin, and an empty array where PconsClass and PconsCont list class names. It
        /// also lists eleven property metas, of which CDn and ResolverType are the Naming ones.
        /// DistType carries AllShards and SameShard, and ResolveType carries Resolvable and
        /// NonResolvable, each alongside defaultValue.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsCons", "pconsCons", "cons-{[CDn]}-{resolverType}", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin"}, new AciPropertyMeta[] {
			PconsCons.CDnMeta, PconsCons.DistTypeMeta, PconsCons.DnMeta, PconsCons.LcOwnMeta, 
			PconsCons.ModOnlyMeta, PconsCons.ModTsMeta, PconsCons.RelMetaIdMeta, PconsCons.ResolveTypeMeta, 
			PconsCons.ResolverTypeMeta, PconsCons.RnMeta, PconsCons.StatusMeta, 
		});

        #endregion //Meta
    }

}
