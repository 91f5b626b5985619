// Stand-ins for the parts of the ABP framework and of the message center module that this layer uses.
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation
{
    public static class StandardMenus
    {
        public const string Main = "Main";
    }

    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public class ApplicationMenuItem(string name, string displayName, string url = null)
    {
        public string Name { get; } = name;
        public string DisplayName { get; } = displayName;
        public string Url { get; } = url;
        public List<ApplicationMenuItem> Items { get; } = new();

        /// <summary>
        /// Returns nothing here, while ABP's AddItem returns the parent item for chaining.
        /// </summary>
        public void AddItem(ApplicationMenuItem item) => Items.Add(item);
    }

    public class MenuConfigurationContext(ApplicationMenuItem menu, IServiceProvider services)
    {
        public ApplicationMenuItem Menu { get; } = menu;

        public IStringLocalizer<T> GetLocalizer<T>() => services.GetRequiredService<IStringLocalizer<T>>();

        // Stands in for sign-in and permissions: the setting GrantedPermissions lists what the visitor holds; unset, all.
        public Task<bool> IsGrantedAsync(string name)
        {
            var granted = services.GetRequiredService<IConfiguration>().GetSection("GrantedPermissions").Get<string[]>();
            return Task.FromResult(granted == null || granted.Contains(name));
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        /// <summary>
        /// Here ObjectMapper is AutoMapper's IMapper from the request services, whereas ABP exposes
        /// its own IObjectMapper.
        /// </summary>
        public IMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IMapper>();

        public NoContentResult NoContent() => new();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class TextArea() : DataTypeAttribute(DataType.MultilineText)
    {
        public int Rows { get; set; }
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }
}

namespace Zalvotia.Ics.MessageCenter.Web.EasySelectors
{
    public class MessageGroupEasySelectorAttribute : Attribute
    {
    }
}
