/*
 * Looks up one organisme by its strong identifier and returns it as a response DTO wrapped in a
 * Result. The handler asks the repository for the record. If the repository returns null, it
 * produces a not-found failure that carries the requested id. Otherwise it maps the stored model
 * to the response.
 */
using GallaTor.Application.Core.Abstractions;
using GallaTor.Domain.Primitives;
using Lordaren.Elevage.Ref.DataModels;
using Lordaren.Elevage.Ref.DTOs;
using Lordaren.Elevage.Ref.Errors;
using Lordaren.Elevage.Ref.Repositories;
using Lordaren.Elevage.Ref.StrongIds;
using GallaTor.Mapping;

namespace Lordaren.Elevage.Ref.Organismes;


/// <summary>
/// Query pour récupérer un organisme par son identifiant.
/// </summary>
public sealed record GetOrganismeByIdQuery(OrganismeId OrganismeId) : IAppQuery<Result<OrganismeResponse>>;


internal sealed class GetOrganismeByIdQueryHandler(
     IOrganismeRepository organismeRepository,
     IMapper mapper) : IAppQueryHandler<GetOrganismeByIdQuery, Result<OrganismeResponse>>
{
     private readonly IOrganismeRepository _organismeRepository = organismeRepository;
     private readonly IMapper _mapper = mapper;

     public async Task<Result<OrganismeResponse>> Handle(GetOrganismeByIdQuery request, CancellationToken cancellationToken)
     {
          var organismeToFind = await _organismeRepository.GetByIdAsync(request.OrganismeId, cancellationToken);

          if (organismeToFind is null)
          {
               return Result.Failure<OrganismeResponse>(RefErrors.Organisme.NotFound(request.OrganismeId));
          }

          // This returns a plain OrganismeResponse, so it becomes a successful Result through an
          // implicit conversion. No Result factory is called on this path.
          return _mapper.Map<OrganismeResponse>(organismeToFind);
     }
}
