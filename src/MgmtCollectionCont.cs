using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci {
    #pragma warning disable 1591
    ///<summary>
    ///Collection Container (all collections and list of tasks in them)
    ///</summary>
    public class MgmtCollectionCont : ManagedObject 
    {
        ///<summary>
        ///This attribite is the dn of collection (unique) Naming Property
        ///</summary>
        public static readonly AciPropertyMeta CollectionDnMeta = new AciPropertyMeta("CollectionDn", "collectionDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the distinguished name tying together the hierarchy of Managed Object object instances (unique)
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the policy ownership (implicit, local) for object
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the modification timestamp
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the fvMonPol being supplemented by this user target; devestated on collection secret to flatten data for UI
        ///</summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///Name of EPG collection on which we would want to pull policy for eg : vlanPool : vlan1002 .
        ///No practical limit to this. Limits based on naming length restrictions in the fabric
        ///</summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the relative name distringuishing this object from peer objects
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

        ///<summary>
        ///This attribite is the status indicator (created, modified, deleted)
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });
        public static string[] AccessPrivilege = { "admin"};
        /// <summary>
        /// The relative-name pattern names CollectionDn as the only naming property. Output-only
        /// access means the controller reports this object and clients only read it. The child
        /// class names listed are FaultCounts, FaultInst and HealthInst.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtCollectionCont", "mgmtCollectionCont", @"mgmtcollectionDn-{[CollectionDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { "FaultCounts", "FaultInst", "HealthInst" }, new string [] { "admin"}, new AciPropertyMeta[] { CollectionDnMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });

        #region NamingProperties

        ///<summary>
        ///This attribite is the dn of collection (unique) Naming Property
        ///
        ///</summary>
        
        public string CollectionDn {
            get { return this.collectionDn; }
        }

        #endregion NamingProperties
        
        #region PublicProperties

        ///<summary>
        ///This attribite is the policy ownership (implicit, local) for object
        ///Class may define values dynamically at runtime.
        ///
        ///Default value: "local"
        ///Constants
        ///implicit: implicit
        ///local: local
        ///policy: policy
        ///replica: replica
        ///resolveOnBehalf: resolveOnBehalf
        ///defaultValue: local
        ///</summary>
        
        public string LcOwn {
            get { return this.lcOwn; }
        }

        ///<summary>
        ///This attribite is the modification timestamp
        ///Default value: every minute
        ///
        ///Default value: "0"
        ///Constants
        ///never: never
        ///defaultValue: 0
        ///</summary>
        
        public string ModTs {
            get { return this.modTs; }
        }

        ///<summary>
        ///This attribite is the fvMonPol being supplemented by this user target; devestated on collection secret to flatten data for UI
        ///
        ///</summary>
        
        public string MonPolDn {
            get { return this.monPolDn; }
        }

        ///<summary>
        ///Name of EPG collection on which we would want to pull policy for eg : vlanPool : vlan1002 . No practical limit to this. Limits based on naming length restrictions in the fabric
        ///
        ///</summary>
        
        public string Name {
            get { return this.name; }
        }

        #endregion PublicProperties
        
        private string childAction;
        private string collectionDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        ///<summary>
        ///The MO counstructors
        ///</summary>
        private const UInt32 FLD_MASK0 = 0xFu;
        private static Dictionary<string, int> propertyIndex;
        public MgmtCollectionCont() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded here and this object is added to the parent's
        /// children. pMo must not be null.
        /// </summary>
        public MgmtCollectionCont(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// collectionDn is the naming value that MakeRn builds on.
        /// </summary>
        public MgmtCollectionCont(ManagedObject pMo, string collectionDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
            this.collectionDn = collectionDn;
        }

 
        #pragma warning restore 1591
        /// <summary>
        /// Sets the dirty mask to 0xF, meaning the low four field bits. Any WriteXml in Dirty mode
        /// will then emit this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #pragma warning disable 1591
        protected internal string ChildAction 
        {
            get { return this.childAction; }
        }


        
        ///<summary>
        ///Attach child managed objects to this object
        ///
        ///</summary>
        
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }

        ///<summary>
        ///Returns the XML serialization of this object
        ///</summary>
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "mgmtCollectionCont", option);
        }

        ///<summary>
        ///Returns the XML serialization of this object
        ///</summary>
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean object writes nothing at all. A dirty one writes an element
            // with no attributes, because every attribute below is written only in All mode; its
            // children still go out through childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("collectionDn", this.collectionDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            // A missing rn is filled in from dn on output too, so a written element always carries
            // rn when dn is known.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);

            childWriteXml(w, option);

            w.WriteEndElement();
        }


        ///<summary>
        ///Fill this object with the data element 
        ///</summary>
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read IsEmptyElement before moving to the attributes. Once the reader sits on an
            // attribute node, IsEmptyElement reports false, so a self-closing element would then
            // send the child loop past its own end.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Each known attribute goes to its own field. Any unknown attribute, or any value
            // whose assignment throws, is kept under its name with the first letter upper-cased in
            // xtraProperty, so nothing the controller sends is lost.
            while (r.MoveToNextAttribute())
            {
                try {  
                    switch (r.Name)
                    {   
                        case "childAction":
                            this.childAction = r.Value;
                        break;

                        case "collectionDn":
                            this.collectionDn = r.Value;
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

                        case "monPolDn":
                            this.monPolDn = r.Value;
                        break;

                        case "name":
                            this.name = r.Value;
                        break;

                        case "rn":
                            // An empty rn is rebuilt from the last path segment of dn, so
                            // "a/b/mgmtcollectionDn-[x]" gives "mgmtcollectionDn-[x]". This only
                            // works when dn came earlier in the attribute list; otherwise rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; ;
                        break;

                        case "status":
                            this.status = r.Value;
                        break;

                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }        
                catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag, so stop here.
            if (isEmpty) return;

            // Each child's LoadFromXml reads its own subtree through its end tag. The first
            // EndElement this loop meets is therefore this element's own. Text, whitespace and
            // comment nodes are skipped.
            while (r.Read())
            {
                 //end tag
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }

        }//End of function

          /// <summary>
          /// For collectionDn "x" this gives "mgmtcollectionDn-[x]". A null collectionDn gives
          /// "mgmtcollectionDn-[]".
          /// </summary>
          public override string MakeRn()
        {
            return string.Format( @"mgmtcollectionDn-[{0}]", this.collectionDn);
        }

        public string MakePDn()
        {
            // Always returns the literal "None".
            return string.Format("None");

        }

    }
        #pragma warning restore 1591
    #pragma warning restore 1591

}//End of namespace
