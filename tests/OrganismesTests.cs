/*
 * Tests the two organisme query handlers with an NSubstitute repository and the stub Mapper:
 * lookup by id, the not-found case, and the filtered list.
 */
using GallaTor.Mapping;
using Lordaren.Elevage.Ref.DataModels;
using Lordaren.Elevage.Ref.Organismes;
using Lordaren.Elevage.Ref.Repositories;
using Lordaren.Elevage.Ref.StrongIds;
using NSubstitute;
using Xunit;

namespace Lordaren.Elevage.Ref.Tests;

public class OrganismesTests
{
     /// <summary>
     /// xUnit builds a new instance of the class for each test, so each test gets a fresh
     /// substitute and organisme.
     /// </summary>
     private readonly IOrganismeRepository _repository = Substitute.For<IOrganismeRepository>();
     private readonly Organisme _organisme = new(new OrganismeId(1), "GDS");

     [Fact]
     public async Task GetOrganismeById_RenvoieLOrganismeOuNotFound()
     {
          _repository.GetByIdAsync(_organisme.Id, default).Returns(_organisme);
          var handler = new GetOrganismeByIdQueryHandler(_repository, new Mapper());

          Assert.Equal("GDS", (await handler.Handle(new(_organisme.Id), default)).Value!.Libelle);
          // Id 2 is not configured on the substitute, so it yields no organisme, and the handler
          // must answer with the NotFound code.
          Assert.Equal("Organisme.NotFound", (await handler.Handle(new(new OrganismeId(2)), default)).Error!.Code);
     }

     [Fact]
     public async Task GetOrganismes_PasseLeFiltreEtMappeLaListe()
     {
          var query = new GetOrganismesQuery(false, new DateOnly(2026, 1, 1), new ComptabiliteId(1));
          // The substitute returns this one-element list only when the handler forwards exactly
          // these filter values; record structs and DateOnly compare by value.
          _repository.GetAllByFilerAsync(false, query.DateRecherche, query.ComptaId, default).Returns([_organisme]);

          var resultat = await new GetOrganismesHandler(_repository, new Mapper()).Handle(query, default);

          Assert.Equal("GDS", Assert.Single(resultat.Value!).Libelle);
     }
}
