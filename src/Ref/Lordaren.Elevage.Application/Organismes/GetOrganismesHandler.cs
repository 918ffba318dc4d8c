/*
 * Fetches the organismes that match an optional externe flag, an optional search date and a
 * comptabilite id, and returns them as a read-only collection of response DTOs. The handler passes
 * the filters to the repository, maps the whole list in one call and always wraps it in a
 * successful Result.
 */
using GallaTor.Application.Core.Abstractions;
using GallaTor.Domain.Primitives;
using Lordaren.Elevage.Ref.DataModels;
using Lordaren.Elevage.Ref.DTOs;
using Lordaren.Elevage.Ref.Repositories;
using Lordaren.Elevage.Ref.StrongIds;
using GallaTor.Mapping;

namespace Lordaren.Elevage.Ref.Organismes;


/// <summary>
/// Query pour récupérer les organismes.
/// </summary>
public sealed record GetOrganismesQuery(
     bool? WithExterne,
     DateOnly? DateRecherche,
     ComptabiliteId ComptaId
     ) : IAppQuery<Result<IReadOnlyCollection<OrganismeResponse>>>;


internal sealed class GetOrganismesHandler(
     IOrganismeRepository organismeRepository,
     IMapper mapper) : IAppQueryHandler<GetOrganismesQuery, Result<IReadOnlyCollection<OrganismeResponse>>>
{
     private readonly IOrganismeRepository _organismeRepository = organismeRepository;
     private readonly IMapper _mapper = mapper;

     public async Task<Result<IReadOnlyCollection<OrganismeResponse>>> Handle(GetOrganismesQuery request, CancellationToken cancellationToken)
     {
          // Null WithExterne or DateRecherche values are forwarded unchanged, so the repository
          // decides what a missing filter means.
          var organismes = await _organismeRepository.GetAllByFilerAsync(request.WithExterne, request.DateRecherche, request.ComptaId, cancellationToken);

          var reponse = _mapper.MapList<OrganismeResponse>(organismes);

          return Result.Create<IReadOnlyCollection<OrganismeResponse>>(reponse.AsReadOnly());
     }
}
