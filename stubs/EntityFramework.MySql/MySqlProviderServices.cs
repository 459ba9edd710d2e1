// Stands in for an EF6 MySQL/MariaDB provider (replacement in stubs/): provider services, provider
// manifest (type mapping) and the DbConfiguration that registers them, executing through MySqlConnector.
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Xml;
using MySqlConnector;

namespace EntityFramework.MySql
{
    /// <summary>Registers the provider for the invariant name "MySqlConnector".</summary>
    public class MySqlDbConfiguration : DbConfiguration
    {
        /// <summary>
        /// Registers one provider under the invariant name held here: provider services, the
        /// MySqlConnector factory, and a default connection factory that turns a connection string
        /// into a MySqlConnection. When EF6 needs a command, the services pass the command tree to
        /// MySqlSqlGenerator, which returns the SQL text and fills a parameter list that is then
        /// attached to a new MySqlCommand. All type mapping goes through one manifest, built from
        /// the XML type list on first use and kept in a static field. GetEdmType turns store facets
        /// into EDM types, and GetStoreType picks a store type, falling back to longtext or
        /// longblob for lengths above the limits.
        /// </summary>
        public const string InvariantName = "MySqlConnector";

        public MySqlDbConfiguration()
        {
            SetProviderServices(InvariantName, MySqlProviderServices.Instance);
            // Also maps MySqlConnectorFactory (so a MySqlConnection) back to the invariant name.
            SetProviderFactory(InvariantName, MySqlConnectorFactory.Instance);
            SetDefaultConnectionFactory(new MySqlConnectionFactory());
        }
    }

    /// <summary>Makes a MySqlConnection from a connection string.</summary>
    public class MySqlConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString) => new MySqlConnection(nameOrConnectionString);
    }

    /// <summary>EF6 provider services: SQL from command trees, run as MySqlCommands.</summary>
    public sealed class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();
        private static MySqlProviderManifest _manifest;

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var parameters = new List<MySqlParameter>();
            var command = new MySqlCommand(MySqlSqlGenerator.Generate(commandTree, parameters));
            command.Parameters.AddRange(parameters.ToArray());
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => "MariaDB";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => _manifest ?? (_manifest = new MySqlProviderManifest());
    }

    /// <summary>MariaDB store types and their EDM types, both ways.</summary>
    public sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        private const string Xml = @"<ProviderManifest Namespace='MySql' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>
<Type Name='bool' PrimitiveTypeKind='Boolean'/><Type Name='bit' PrimitiveTypeKind='Boolean'/>
<Type Name='tinyint' PrimitiveTypeKind='SByte'/><Type Name='utinyint' PrimitiveTypeKind='Byte'/>
<Type Name='smallint' PrimitiveTypeKind='Int16'/><Type Name='mediumint' PrimitiveTypeKind='Int32'/>
<Type Name='int' PrimitiveTypeKind='Int32'/><Type Name='bigint' PrimitiveTypeKind='Int64'/>
<Type Name='float' PrimitiveTypeKind='Single'/><Type Name='double' PrimitiveTypeKind='Double'/>
<Type Name='decimal' PrimitiveTypeKind='Decimal'><FacetDescriptions><Precision Minimum='1' Maximum='65' DefaultValue='18' Constant='false'/><Scale Minimum='0' Maximum='30' DefaultValue='2' Constant='false'/></FacetDescriptions></Type>
<Type Name='char' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength Minimum='0' Maximum='255' DefaultValue='1' Constant='false'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='true' Constant='true'/></FacetDescriptions></Type>
<Type Name='varchar' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength Minimum='0' Maximum='65535' DefaultValue='255' Constant='false'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='tinytext' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='255' Constant='true'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='text' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='65535' Constant='true'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='mediumtext' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='16777215' Constant='true'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='longtext' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='2147483647' Constant='true'/><Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='date' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision DefaultValue='0' Constant='true'/></FacetDescriptions></Type>
<Type Name='datetime' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision Minimum='0' Maximum='6' DefaultValue='0' Constant='false'/></FacetDescriptions></Type>
<Type Name='timestamp' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision Minimum='0' Maximum='6' DefaultValue='0' Constant='false'/></FacetDescriptions></Type>
<Type Name='time' PrimitiveTypeKind='Time'><FacetDescriptions><Precision Minimum='0' Maximum='6' DefaultValue='0' Constant='false'/></FacetDescriptions></Type>
<Type Name='binary' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength Minimum='0' Maximum='255' DefaultValue='1' Constant='false'/><FixedLength DefaultValue='true' Constant='true'/></FacetDescriptions></Type>
<Type Name='varbinary' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength Minimum='0' Maximum='65535' DefaultValue='255' Constant='false'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='tinyblob' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength DefaultValue='255' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='blob' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength DefaultValue='65535' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='mediumblob' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength DefaultValue='16777215' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='longblob' PrimitiveTypeKind='Binary'><FacetDescriptions><MaxLength DefaultValue='2147483647' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/></FacetDescriptions></Type>
<Type Name='guid' PrimitiveTypeKind='Guid'/>
</Types></ProviderManifest>";

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(Xml))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var name = storeType.EdmType.Name.ToLowerInvariant();
            var edm = StoreTypeNameToEdmPrimitiveType[name];
            var max = Int(storeType, "MaxLength");
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return max.HasValue
                        ? TypeUsage.CreateStringTypeUsage(edm, true, name == "char", max.Value)
                        : TypeUsage.CreateStringTypeUsage(edm, true, name == "char");
                case PrimitiveTypeKind.Binary:
                    return max.HasValue
                        ? TypeUsage.CreateBinaryTypeUsage(edm, name == "binary", max.Value)
                        : TypeUsage.CreateBinaryTypeUsage(edm, name == "binary");
                case PrimitiveTypeKind.Decimal:
                    var p = Int(storeType, "Precision");
                    var s = Int(storeType, "Scale");
                    return p.HasValue && s.HasValue ? TypeUsage.CreateDecimalTypeUsage(edm, (byte)p, (byte)s) : TypeUsage.CreateDecimalTypeUsage(edm);
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(edm, (byte?)Int(storeType, "Precision"));
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(edm, (byte?)Int(storeType, "Precision"));
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var store = StoreTypeNameToStorePrimitiveType;
            var max = Int(edmType, "MaxLength");
            var fixedLength = edmType.Facets.TryGetValue("FixedLength", false, out var f) && f.Value is bool b && b;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(store["bool"]);
                case PrimitiveTypeKind.SByte: return TypeUsage.CreateDefaultTypeUsage(store["tinyint"]);
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(store["utinyint"]);
                case PrimitiveTypeKind.Int16: return TypeUsage.CreateDefaultTypeUsage(store["smallint"]);
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(store["int"]);
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(store["bigint"]);
                case PrimitiveTypeKind.Single: return TypeUsage.CreateDefaultTypeUsage(store["float"]);
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(store["double"]);
                case PrimitiveTypeKind.Guid: return TypeUsage.CreateDefaultTypeUsage(store["guid"]);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(store["decimal"], (byte)(Int(edmType, "Precision") ?? 18), (byte)(Int(edmType, "Scale") ?? 2));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(store["datetime"], (byte?)Int(edmType, "Precision"));
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(store["time"], (byte?)Int(edmType, "Precision"));
                case PrimitiveTypeKind.String:
                    if (max == null || max > 16383) return TypeUsage.CreateStringTypeUsage(store["longtext"], true, false);
                    return TypeUsage.CreateStringTypeUsage(store[fixedLength && max <= 255 ? "char" : "varchar"], true, fixedLength && max <= 255, max.Value);
                case PrimitiveTypeKind.Binary:
                    if (max == null || max > 65535) return TypeUsage.CreateBinaryTypeUsage(store["longblob"], false);
                    return TypeUsage.CreateBinaryTypeUsage(store[fixedLength && max <= 255 ? "binary" : "varbinary"], fixedLength && max <= 255, max.Value);
                default:
                    throw new ProviderIncompatibleException("No MariaDB type for " + edmType.EdmType.Name);
            }
        }

        public override bool SupportsInExpression() => true;

        /// <summary>
        /// Throws for every information type, so requests for the store schema definition or
        /// mapping fail here, where a full EF6 provider returns XML for them.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) =>
            throw new ProviderIncompatibleException("The MariaDB provider has no " + informationType);

        private static int? Int(TypeUsage t, string facet) =>
            t.Facets.TryGetValue(facet, false, out var f) && !f.IsUnbounded && f.Value != null ? (int?)System.Convert.ToInt32(f.Value) : null;
    }
}
