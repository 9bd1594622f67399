/*
 * Contract for an item shown as a hero entry, exposing its image, texts, progress, beta flag and
 * price, plus separate commands for click, invoke and alternate invoke.
 */
using System.Windows.Input;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models;

public interface IHeroModel
{
    bool IsHero { get; set; }
    
    ImageSet HeroImage { get; set; }
    
    string Name { get; set; }

    string ViewDetailText { get; }
    
    string HeroText { get; set; }

    ICommand ClickedCommand { get; set; }
    
    ICommand InvokedCommand { get; set; }
    
    ICommand AlternateInvokedCommand { get; set; }
    
    UIProgressModel Progress { get; }
    
    bool IsBeta { get; }
    
    string PriceFormatted { get; }
}
