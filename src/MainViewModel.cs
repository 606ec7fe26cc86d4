/*
 * Backs a main window's accordion menu: each clicked item's name goes to whatever navigation
 * service the view has registered, and that service decides what to show.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using System.Collections.Generic;

namespace WinPosApp
{
    [POCOViewModel]
    public class MainViewModel
    {
        public class AccordionItem
        {
            public string Name { get; set; }
            public object Tag { get; set; }
        }

        public virtual IList<AccordionItem> MenuItems { get; protected set; }

        public MainViewModel()
        {
        }

        public void OnMenuItemClicked(AccordionItem item)
        {
            var navigationService = this.GetService<INavigationService>();
            // If no service is registered, the click does nothing.
            navigationService?.Navigate(item.Name?.ToString());
        }
    }
}
