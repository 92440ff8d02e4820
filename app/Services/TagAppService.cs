/*
 * Lists, creates, edits and seeds tags. Create refuses an Id that is already stored. Init adds
 * only the tags whose Id is not yet stored and leaves existing ones untouched.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.Tag;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>标签库应用服务</summary>
public class TagAppService(DataCenterDbContext db) : ITagAppService
{
    public async Task<TagDto[]> ArrayAsync(TagQueryDto queryDto) =>
        (await db.Tags.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<TagDto[]>();

    public async Task<TagDto> CreateAsync(TagCreateDto createDto)
    {
        if (await db.Tags.AnyAsync(t => t.Id == createDto.Id))
        {
            throw new ValidationException("标签已存在");
        }
        var tag = createDto.Adapt<Tag>();
        tag.AddTime = DateTime.Now;
        db.Add(tag);
        await db.SaveChangesAsync();
        return tag.Adapt<TagDto>();
    }

    public async Task<TagDto> EditAsync(string key, TagEditDto editDto)
    {
        // GetAsync throws a ValidationException with this message when no row has the key.
        var tag = await db.GetAsync<Tag>(key, "标签不存在");
        // ApplyEdit sets only the fields the DTO gives as DryData, then stamps EditDate or
        // UpdateTime where the entity has them.
        tag.ApplyEdit(editDto);
        await db.SaveChangesAsync();
        return tag.Adapt<TagDto>();
    }

    public async Task InitAsync(params TagInitDto[] initDtos)
    {
        var ids = initDtos.Select(t => t.Id).ToArray();
        var existing = await db.Tags.Where(t => ids.Contains(t.Id)).Select(t => t.Id).ToArrayAsync();
        // DistinctBy keeps the first DTO of each Id, so an Id repeated in the input is added only
        // once.
        foreach (var dto in initDtos.Where(t => !existing.Contains(t.Id)).DistinctBy(t => t.Id))
        {
            var tag = dto.Adapt<Tag>();
            tag.AddTime = DateTime.Now;
            db.Add(tag);
        }
        await db.SaveChangesAsync();
    }
}
