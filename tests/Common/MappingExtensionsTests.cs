/*
 * Checks the Map extension methods, which go through AutoMapper's static Mapper. One map from
 * Contractor to ContractorData is registered in the static constructor. It is then used to map to
 * a new object, by generic and by Type arguments, and into an existing object. A null source gives
 * null.
 */
using System;
using AutoMapper;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class MappingExtensionsTests
    {
        public class Contractor { public string Name { get; set; } public string TaxId { get; set; } }
        public class ContractorData { public string Name { get; set; } public string TaxId { get; set; } }

        static MappingExtensionsTests()
        {
            // Mapper.Initialize replaces the whole static configuration, so another test class
            // that initialises it changes which maps exist here.
            Mapper.Initialize(cfg => cfg.CreateMap<Contractor, ContractorData>());
        }

        [Fact]
        public void MapsThroughTheStaticMapper()
        {
            var contractor = new Contractor { Name = "Firma", TaxId = "5250000000" };

            Assert.Equal("Firma", contractor.Map<ContractorData>().Name);
            Assert.Equal("5250000000", contractor.Map<Contractor, ContractorData>().TaxId);
            Assert.Equal("Firma", ((ContractorData)contractor.Map(typeof(ContractorData))).Name);

            var existing = new ContractorData();
            contractor.Map(existing, typeof(ContractorData));
            Assert.Equal("Firma", existing.Name);
        }

        [Fact]
        public void NullSourceGivesDefault()
        {
            Assert.Null(((object)null).Map<ContractorData>());
        }
    }
}
