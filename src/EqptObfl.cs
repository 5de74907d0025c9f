/*
 * Holds one equipment record that is read from XML attributes, exposes its values through getters
 * only, and writes them back out as XML. LoadFromXml fills the private fields plus the inherited
 * dn, rn and status from the element's attributes. Attributes it does not recognise, or whose
 * values fail to convert, go into xtraProperty. It then builds one child object per nested element
 * through ClassFactory. WriteXml emits the same attributes and then the children, and with
 * WriteXmlOption.Dirty it emits nothing for a clean object. The static metadata at the end
 * describes each property and the class for code that validates or lists them.
 */
using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    public class EqptObfl : ManagedObject 
    {

#region "Properties"

        /// <summary>
        /// These fields have no setters, so LoadFromXml is the only code shown that assigns them;
        /// on a fresh instance the strings are null and id is 0.
        /// </summary>
        private string childAction;
        private string descr;
        private uint id;
        private string logT;
        private string mfgTm;
        private string modTs;
        private string model;
        private string rev;
        private string ser;
        private string vendor;

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        ///<summary>
        ///(READ/WRITE) Description. 
        ///</summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        ///<summary>
        ///(READ ONLY) Universally Unique Identifier
        ///</summary>
        public uint Id
        {
            get
            {
                return id;
            }
        }
        ///<summary>
        ///(READ ONLY) Flags Indicating Log File Types Available
        ///</summary>
        public string LogT
        {
            get
            {
                return logT;
            }
        }
        ///<summary>
        ///(READ ONLY) Chassis Manufacturing Date
        ///</summary>
        public string MfgTm
        {
            get
            {
                return mfgTm;
            }
        }
        ///<summary>
        ///(READ ONLY) Last Component Modification Timestamp
        ///</summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        ///<summary>
        ///(READ ONLY) Chassis Model
        ///</summary>
        public string Model
        {
            get
            {
                return model;
            }
        }
        ///<summary>
        ///(READ ONLY) Chassis Revision
        ///</summary>
        public string Rev
        {
            get
            {
                return rev;
            }
        }
        ///<summary>
        ///(READ ONLY) Chassis Serial Number
        ///</summary>
        public string Ser
        {
            get
            {
                return ser;
            }
        }
        ///<summary>
        ///(READ ONLY) Chassis Vendor Name
        ///</summary>
        public string Vendor
        {
            get
            {
                return vendor;
            }
        }
        /// <summary>
        /// MarkDirty stores this value whole in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;



        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment"};

#endregion

        public EqptObfl(){}


        /// <summary>
        /// Links the object both ways: it records pMo as the parent and then registers itself in
        /// pMo's children, so pMo must not be null.
        /// </summary>
        public EqptObfl( ManagedObject pMo )
        {
            SetParentManagedObject( pMo );
            pMo.AddManagedObject( this );
        }
        
        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        


        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            child.Add( (AciBase)mo );
        }

        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
          // The element name matches the class name given to Meta, so output from this overload
          // can be read back by LoadFromXml.
          WriteXml( w, "eqptObfl", option);
        }

        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // With Dirty, a clean object writes nothing. A dirty object writes only the bare
            // element and its children, because every attribute below is guarded by
            // WriteXmlOption.All.
            if( option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement( localName );
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "childAction", childAction );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "descr", descr );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "dn", dn );
            }
            if( option == WriteXmlOption.All )
            {
                 // XmlConvert formats with invariant culture, which matches XmlConvert.ToUInt32 on
                 // the load side.
                 w.WriteAttributeString( "id", XmlConvert.ToString(id) );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "logT", logT );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "mfgTm", mfgTm );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "modTs", modTs );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "model", model );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "rev", rev );
            }
            if( option == WriteXmlOption.All )
            {
                 // When rn is empty but dn is set, the regex strips everything up to and including
                 // the last '/' that lies outside square brackets. Each '[' pushes the group d and
                 // each ']' pops it, and the conditional rejects a match while d is still open.
                 // For example, "sys/ch/[a/b]" gives "[a/b]". A dn with no such slash does not
                 // match and is written unchanged.
                 w.WriteAttributeString( "rn", String.IsNullOrEmpty(rn)&&!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "ser", ser );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "status", status );
            }
            if( option == WriteXmlOption.All )
            {
                 w.WriteAttributeString( "vendor", vendor );
            }
            childWriteXml( w, option );
            w.WriteEndElement();
        }

        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null )
        {
            // Read before moving to the attributes, because IsEmptyElement describes the element
            // node and is false once the reader sits on an attribute.
            Boolean fParseNie = r.IsEmptyElement;
            SetHandle( Acihandle );
            while(r.MoveToNextAttribute())
            {
                try{
                   switch( r.Name )
                   {
                       case "childAction":
                               this.childAction = r.Value;
                               break;
                       case "descr":
                               this.descr = r.Value;
                               break;
                       case "dn":
                               this.dn = r.Value;
                               break;
                       case "id":
                               // A value that is not a valid unsigned 32-bit number throws here,
                               // and the catch then stores the raw text under "Id" in
                               // xtraProperty.
                               this.id = XmlConvert.ToUInt32(r.Value);
                               break;
                       case "logT":
                               this.logT = r.Value;
                               break;
                       case "mfgTm":
                               this.mfgTm = r.Value;
                               break;
                       case "modTs":
                               this.modTs = r.Value;
                               break;
                       case "model":
                               this.model = r.Value;
                               break;
                       case "rev":
                               this.rev = r.Value;
                               break;
                       case "rn":
                               // Uses the same bracket-aware derivation as WriteXml. It sees only
                               // the dn read so far, so if "rn" comes before "dn" among the
                               // attributes, an empty rn stays empty.
                               this.rn = String.IsNullOrEmpty(r.Value)&&!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                               break;
                       case "ser":
                               this.ser = r.Value;
                               break;
                       case "status":
                               this.status = r.Value;
                               break;
                       case "vendor":
                               this.vendor = r.Value;
                               break;
                       default:
                               // Unknown attribute names are stored with their first character
                               // upper-cased. If this Add throws, for example on a repeated key,
                               // the catch below assigns by index instead.
                               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                               break;
                          }
                }
                catch{
                          // Catches any exception from the cases above, so a bad value is kept as
                          // text in xtraProperty instead of aborting the load.
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;   	
                }
           }
           if(fParseNie)
              return;
           // Reads forward until an end tag. This stops at this element's own closing tag only if
           // each child's LoadFromXml consumes its whole subtree. Text, whitespace and comments
           // are skipped.
           while ( r.Read() )
           {
                if( r.NodeType == XmlNodeType.EndElement )
                   break;
                if( r.NodeType != XmlNodeType.Element )
                   continue;
                // The element name picks the concrete type. Every child is added to child before
                // it loads, and each child receives the same handle.
                AciBase obj  = (AciBase)ClassFactory.CreateObject(r.Name); 
                child.Add( obj );
                obj.LoadFromXml( r, Acihandle );

           }
        }

        #region "Helpers"

        /// <summary>
        /// An explicit rn wins; otherwise the fixed "obfl" of the class meta is the name.
        /// </summary>
        public override string MakeRn()
        {
            if(!String.IsNullOrEmpty(rn))
                return rn;
            
            string path = "obfl";
            return path;
            
        }

        public string MakePDn()
        {
            
            // The format string has no placeholders, so the result is always the literal "None",
            // whatever the object holds.
            string path = string.Format(@"None");
            return path;
            
        }



        #endregion

#region "Meta Data"


        /// <summary>
        /// Descr and Status are declared ReadWrite, yet the class offers no setter for either.
        /// Descr has a pattern that allows up to 128 characters from a fixed set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new String[] { },new String[] {"0-4294967295"});
        
        /// <summary>
        /// Dn, Model, Rev, Rn and Vendor pass numeric bounds (0 with 256 or 512) where the other
        /// properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { },new String[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { },new String[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a comma-separated list of up to seven tokens, each taken from the
        /// fixed set of log kinds.
        /// </summary>
        public static readonly AciPropertyMeta LogTMeta = new AciPropertyMeta("LogT", "logT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unk|cntrs|cpuhog|envhist|errstat|instat),){0,6}(defaultValue|unk|cntrs|cpuhog|envhist|errstat|instat){0,1}", new String[] { },new String[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern takes the form YYYY-MM-DDThh:mm:ss with optional milliseconds and an
        /// optional +hh:mm offset. The array also names "defaultValue" and "not-applicable".
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "not-applicable"},new String[] {"0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as MfgTm, except that the named values are "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"},new String[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] { },new String[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] { },new String[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { },new String[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { },new String[] {"0-4294967295"});
        
        /// <summary>
        /// Status accepts up to three comma-separated entries taken from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] { },new String[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] { },new String[] {"0-4294967295"});
        

        /// <summary>
        /// Lists all twelve property metas, the relative name "obfl" that MakeRn falls back to, and
        /// the OutputOnly access type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptObfl", "eqptObfl", "obfl", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"access-equipment", "admin", "fabric-equipment"},new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LogTMeta, MfgTmMeta, ModTsMeta, ModelMeta, RevMeta, RnMeta, SerMeta, StatusMeta, VendorMeta });
#endregion

        private static Dictionary<string, int> propertyIndex;
    }



}
