/*
 * Holds user-visible strings in two hand-filled tables, Russian and English, that share the same
 * keys. The static constructor fills both tables once, before resources is first used. The
 * resources property then picks a table from cBase.Language on each call, so changing that value
 * switches the language for the next lookup without reloading anything. Callers look a string up
 * by key, so a key has to be spelled exactly as it is added here, and a key added to only one
 * table would fail in the other language.
 */
using System.Collections.Generic;
using System.Linq;

namespace OutFit
{
    public static class cLocalization
    {

        static Dictionary<string, string> resourcesRU;
        static Dictionary<string, string> resourcesEN;
        /// <summary>
        /// The comparison is exact and case-sensitive: "EN" selects English, while "en", an empty
        /// string or null all fall through to Russian. The dictionary itself is returned, so
        /// reading a missing key with the indexer raises KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> resources
        {
            get 
            {
                if (cBase.Language == "EN")
                {
                    return resourcesEN;
                }
                else
                {
                    return resourcesRU;
                }
            }
        }

        static cLocalization()
        {
            // Both tables are created before any Add so that the paired Add calls below can write
            // to either one; Dictionary.Add throws ArgumentException on a repeated key, which
            // would make the type initializer fail and leave the class unusable.
            resourcesRU = new Dictionary<string, string>();
            resourcesEN = new Dictionary<string, string>();

            // Ends with a space, so text appended after it, such as a number, stays separated.
            resourcesRU.Add("MainForm1", "Миниорганайзер OutFit, версия ");
            resourcesEN.Add("MainForm1", "Miniorganizer OutFit, version ");

            // Seven relative-time labels. The keys are matched exactly as written, including their
            // spelling, and the English values repeat the keys.
            resourcesRU.Add("Not Soon", "Не скоро");
            resourcesRU.Add("Soon", "Скоро");
            resourcesRU.Add("Tomorrow", "Завтра");
            resourcesRU.Add("Today", "Сегодня");
            resourcesRU.Add("Yesturday", "Вчера");
            resourcesRU.Add("Not long ago", "Недавно");
            resourcesRU.Add("Long ago", "Давно");

            resourcesEN.Add("Not Soon", "Not Soon");
            resourcesEN.Add("Soon", "Soon");
            resourcesEN.Add("Tomorrow", "Tomorrow");
            resourcesEN.Add("Today", "Today");
            resourcesEN.Add("Yesturday", "Yesturday");
            resourcesEN.Add("Not long ago", "Not long ago");
            resourcesEN.Add("Long ago", "Long ago");

            // A suffix for a day number: the Russian value starts with a hyphen and an ordinal
            // ending that attaches directly to the number, while the English value starts with a
            // space.
            resourcesRU.Add("Moon day", "-й лунный день");
            resourcesEN.Add("Moon day", " moon day");

            resourcesRU.Add("DeleteNoteConfirm", "Уверены, что хотите удалить заметку?");
            resourcesEN.Add("DeleteNoteConfirm", "Are you sure to delete Note?");

            // Ends with a space so that appended text stays separated from it.
            resourcesRU.Add("DeleteNotesConfirm", "Уверены, что хотите удалить ");
            resourcesEN.Add("DeleteNotesConfirm", "Are you sure to delete ");

            resourcesRU.Add("Deletion", "Удаление заметок");
            resourcesEN.Add("Deletion", " Delete Notes");

            // Three Russian noun forms for counts: the first goes with numbers ending in 0 or 5 to
            // 9 and with 11 to 14, the second with numbers ending in 1, and the third with numbers
            // ending in 2 to 4. English keeps one form for all three keys.
            resourcesRU.Add("Note1", "заметок");
            resourcesRU.Add("Note2", " заметку");
            resourcesRU.Add("Note3", " заметки");
            resourcesEN.Add("Note1", "Notes");
            resourcesEN.Add("Note2", " Notes");
            resourcesEN.Add("Note3", " Notes");

            resourcesRU.Add("HideNoteList", "Скрыть список заметок");
            resourcesEN.Add("HideNoteList", "HideNoteList");

            resourcesRU.Add("ShowNoteList", "Показать список заметок");
            resourcesEN.Add("ShowNoteList", "ShowNoteList");

            resourcesRU.Add("ToDelete-Select", "Чтобы удалить заметку, выберите её");
            resourcesEN.Add("ToDelete-Select", "To delete Note - select it");

            resourcesRU.Add("ToEdit-Select", "Чтобы редактировать заметку, выберите её");
            resourcesEN.Add("ToEdit-Select", "To edit Note - select it");

            resourcesRU.Add("AutodeleteOn", "Вкл. автоочистку");
            resourcesEN.Add("AutodeleteOn", "Autodelete On");

            resourcesRU.Add("AutodeleteOff", "Выкл. автоочистку");
            resourcesEN.Add("AutodeleteOff", "Autodelete Off");

            // The long forms describe the same two toggles as AutodeleteOn and AutodeleteOff.
            resourcesRU.Add("AutodeleteOnLong", "Отметить заметки как удаляемые автоматически");
            resourcesEN.Add("AutodeleteOnLong", "On autodeleting on notes");

            resourcesRU.Add("AutodeleteOffLong", "Отметить заметки как удаляемые вручную");
            resourcesEN.Add("AutodeleteOffLong", "Off autodeleting on notes");

            resourcesRU.Add("DeleteNote", "Удалить заметку");
            resourcesEN.Add("DeleteNote", "Delete Note");

            resourcesRU.Add("EditNote", "Редактировать заметку");
            resourcesEN.Add("EditNote", "Edit Note");

            // Ends with a space so that appended text stays separated from the header.
            resourcesRU.Add("ExportHeader", "Экспорт заметок из программы OutFit версии 2.13 от ");
            resourcesEN.Add("ExportHeader", "Notes export from OutFit program version 2.13 date ");

            resourcesRU.Add("ErrorImportingText", "Указанный файл не является файлом данных OutFit, или создан более ранней версией");
            resourcesEN.Add("ErrorImportingText", "This file is not OutFit data file or created by previous version of program");

            resourcesRU.Add("ErrorImportingHeader", "Ошибка импорта файла");
            resourcesEN.Add("ErrorImportingHeader", "Import error");

            resourcesRU.Add("SelectOneToEdit", "Для редактирования выберите одну заметку");
            resourcesEN.Add("SelectOneToEdit", "To edit select one note");

            resourcesRU.Add("Delete", "Удалить");
            resourcesEN.Add("Delete", "Delete");

            // Two Russian forms of the unit: the first goes with counts such as 8 or 16, and the
            // second with counts ending in 2 to 4, such as 32 or 64. English uses one form for
            // both.
            resourcesRU.Add("Bit", "бит");
            resourcesEN.Add("Bit", "bit");
            resourcesRU.Add("Bit1", "бита");
            resourcesEN.Add("Bit1", "bit");

            resourcesRU.Add("No", "Нет");
            resourcesEN.Add("No", "No");

            resourcesRU.Add("AutoCopyOn", "Автокопирование результата в буфер обмена - включено");
            resourcesEN.Add("AutoCopyOn", "Autocopy result to Clipboard - on");

            resourcesRU.Add("AutoCopyOff", "Автокопирование результата в буфер обмена - выключено");
            resourcesEN.Add("AutoCopyOff", "Autocopy result to Clipboard - off");

            resourcesRU.Add("NaN", "Не определено");
            resourcesEN.Add("NaN", "Indefinite");

            resourcesRU.Add("Ready", "Готово");
            resourcesEN.Add("Ready", "Ready");

            resourcesRU.Add("Expression", "Выражение");
            resourcesEN.Add("Expression", "Expression");

            // In this block the Russian entries come first and the English ones after; the order
            // does not matter, since each key only needs to reach both tables before the
            // constructor ends.
            resourcesRU.Add("Result", "Результат");
            resourcesRU.Add("Word lenght", "Разрядность");

            resourcesEN.Add("Result", "Result");
            resourcesEN.Add("Word lenght", "Word lenght");

            // Another day suffix: the Russian value attaches directly to a number with a hyphen,
            // while the English value has no leading space or hyphen.
            resourcesRU.Add("-day", "-й день");
            resourcesEN.Add("-day", "day");

            // A second set of the three Russian count forms, without leading spaces, kept apart
            // from Note1 to Note3 so that either set can change on its own.
            resourcesRU.Add("cNote1", "заметок");
            resourcesRU.Add("cNote2", "заметку");
            resourcesRU.Add("cNote3", "заметки");
            resourcesEN.Add("cNote1", "note");
            resourcesEN.Add("cNote2", "note");
            resourcesEN.Add("cNote3", "note");

            resourcesRU.Add("cSureDrop", "Уверены, что хотите удалить заметку?");
            resourcesEN.Add("cSureDrop", "Sure to delete note?");

            resourcesRU.Add("cSureDrop1", "Уверены, что хотите удалить ");
            resourcesEN.Add("cSureDrop1", "Sure to delete ");

            resourcesRU.Add("cDrop", "Удаление");
            resourcesEN.Add("cDrop", "Deleting");

            // Action labels are keyed tAction1 to tAction4; a key outside this range is not
            // present in either table.
            resourcesRU.Add("tAction1", "Воспроизвести звуковой сигнал");
            resourcesEN.Add("tAction1", "Play sound");

            resourcesRU.Add("tAction2", "Запустить программу");
            resourcesEN.Add("tAction2", "Run a program");

            resourcesRU.Add("tAction3", "Выключить компьютер");
            resourcesEN.Add("tAction3", "Power off");

            resourcesRU.Add("tAction4", "Перезагрузить компьютер");
            resourcesEN.Add("tAction4", "Restart computer");

            resourcesRU.Add("tStop", "Стоп");
            resourcesEN.Add("tStop", "Stop");

            resourcesRU.Add("tStopover", "Промежуточный");
            resourcesEN.Add("tStopover", "Stopover");

            resourcesRU.Add("tStart", "Пуск");
            resourcesEN.Add("tStart", "Start");

            resourcesRU.Add("tReset", "Сброс");
            resourcesEN.Add("tReset", "Reset");


            // Tips are keyed tip1 through tip19 with no gaps, so a key built from a number in that
            // range finds a text in both tables, and any other number raises KeyNotFoundException.
            resourcesRU.Add("tip1", "Чтобы перенести заметки на другую машину, вы можете воспользоваться панелью инструментов \"Файлы\" в списке заметок.");
            resourcesEN.Add("tip1", "To transfer notes and settings to another computer you can use panel \"Files\" in note list");

            resourcesRU.Add("tip2", "Скачать обновления программы вы можете на сайте http://updates.example.");
            resourcesEN.Add("tip2", "You can download updates from WEB-site http://updates.example.");

            resourcesRU.Add("tip3", "При редактировании заметки \"По месту\" изменения отображаются в открытом списке заметок.");
            resourcesEN.Add("tip3", "On edit Note \"on place\" changes will show in opened notelist.");

            resourcesRU.Add("tip4", "Чтобы удалять ненужные заметки, можно включить функцию \"Автоочистка\" в настройках программы.");
            resourcesEN.Add("tip4", "To delete unusable notes, use \"Autodelete\" in program settings.");

            resourcesRU.Add("tip5", "Калькулятор можно переключить в один из трёх режимов: \"Обычный\", \"Упрощённый\", \"Инженерный\".");
            resourcesEN.Add("tip5", "Calculator can work in on of this modes: \"Normal\", \"Small\", \"Engineer\".");

            resourcesRU.Add("tip6", "Результат вычислений автоматически копируется в буфер обмена, если отмечена соответствующая кнопка в калькуляторе.");
            resourcesEN.Add("tip6", "Calculation result automaticly copy in Clipboard - if respective button is on.");

            resourcesRU.Add("tip7", "Инженерный калькулятор может работать с различными системами счисления и ограничивать вычисления разрядностью.");
            resourcesEN.Add("tip7", "Engineer calculator can work with different numder languages and restrict number of digits.");

            resourcesRU.Add("tip8", "В секундомере вы можете засекать промежуточные результаты.");
            resourcesEN.Add("tip8", "In StopWatch you can spot intermediate results.");

            resourcesRU.Add("tip9", "Калькулятор можно вызвать из любой программы по горячей клавише Pause|Break - по умолчанию.");
            resourcesEN.Add("tip9", "You can switch in Calculator from any program by hotkey Pause|Break - by default.");

            resourcesRU.Add("tip10", "Горячие клавиши можно переопределить в настройках программы.");
            resourcesEN.Add("tip10", "Hotkey can be redefined in settings.");

            resourcesRU.Add("tip11", "Программа при выходе запомнит, какие заметки открыты и при следующем запуске откроет их на том же месте.");
            resourcesEN.Add("tip11", "Program will remember, what notes was open and will open it in next startup.");

            resourcesRU.Add("tip12", "Важные заметки можно предохранить от автоочистки, поставив флажок \"Удалять только вручную\".");
            resourcesEN.Add("tip12", "Important notes can be protected from autodeleting by flag \"Autodelete off\".");

            resourcesRU.Add("tip13", "Календарь в режиме \"Обычный календарь\" покажет запланированные заметки.");
            resourcesEN.Add("tip13", "Caledar in mode \"Normal view\" will show planned notes.");

            resourcesRU.Add("tip14", "Вы можете самостоятельно настроить показ памятных дат и праздников.");
            resourcesEN.Add("tip14", "You can set showing holidays for calendar.");

            resourcesRU.Add("tip15", "Для каждого пользователя Windows настройки и заметки сохраняются в отдельный файл.");
            resourcesEN.Add("tip15", "For each Windows user settings and notes save in different file.");

            resourcesRU.Add("tip16", "В инструменте \"Пипетка\" вы можете менять масштаб изображения с помощью колёсика мыши.");
            resourcesEN.Add("tip16", "In tool \"Eye Dropper\" you can change scale by mouse roll.");

            // This tip contains a \r\n line break, so it spans two lines wherever it is shown.
            resourcesRU.Add("tip17", "Инструмент \"Лупа\" совмещён с инструментом \"Пипетка\".\r\nПопробуйте установить флажок \"Держать мышь\" и щёлкнуть на любом объекте экрана.");
            resourcesEN.Add("tip17", "Tool \"Loupe\" combine with tool \"Eye Dropper\".\r\nTry to set flag \"Lock mouse\" and click on any screen object.");

            resourcesRU.Add("tip18", "В инструменте \"Таймер\" вы можете задать запуск внешней программы или выключение компьютера.");
            resourcesEN.Add("tip18", "In tool \"Timer\" you can set run any program or computer shutdown.");

            resourcesRU.Add("tip19", "Из секундомера вы легко можете переключиться в таймер обратного отсчёта.");
            resourcesEN.Add("tip19", "From \"StopWatch\" you can easy switch in \"Timer\".");

            // Color names take one line per color and are keyed by the English name; the English
            // value equals the key.
            resourcesRU.Add("Black", "Чёрный"); resourcesEN.Add("Black", "Black");
            resourcesRU.Add("Corn", "Кукурузный"); resourcesEN.Add("Corn", "Corn");
            resourcesRU.Add("Electric", "Электрик"); resourcesEN.Add("Electric", "Electric");
            resourcesRU.Add("Mint Green", "Зелёная мята"); resourcesEN.Add("Mint Green", "Mint Green");
            resourcesRU.Add("Chestnut", "Каштановый"); resourcesEN.Add("Chestnut", "Chestnut");
            resourcesRU.Add("White", "Белый"); resourcesEN.Add("White", "White");

            // Time-unit labels in a single form each; the Russian values use the form that goes
            // with counts of five and more.
            resourcesRU.Add("Seconds", "Секунд");
            resourcesEN.Add("Seconds", "Seconds");

            resourcesRU.Add("Minutes", "Минут");
            resourcesEN.Add("Minutes", "Minutes");

            resourcesRU.Add("Hours", "Часов");
            resourcesEN.Add("Hours", "Hours");

            resourcesRU.Add("Days", "Дней");
            resourcesEN.Add("Days", "Days");

            // The doubled \r\n leaves an empty line between the notice and the question.
            resourcesRU.Add("NewVersionFound", "Обнаружена новая версия программы.\r\n\r\nСкачать?");
            resourcesEN.Add("NewVersionFound", "New version found.\r\n\r\nDownload?");

            resourcesRU.Add("OutFitUpdate", "OutFit - обновление");
            resourcesEN.Add("OutFitUpdate", "OutFit - Update");

            // Here and in most of the entries below, the key is the Russian text itself. The
            // Russian table maps each such key to itself and the English table maps it to a
            // translation, so callers pass the Russian phrase as the key. These three are the
            // Russian forms for counts ending in 5 or more, in 1, and in 2 to 4.
            resourcesRU.Add("непрочитанных сообщений", "непрочитанных сообщений");
            resourcesRU.Add("непрочитанное сообщение", "непрочитанное сообщение");
            resourcesRU.Add("непрочитанных сообщения", "непрочитанных сообщения");

            // English maps the 2-to-4 form and the 5-and-more form to the same plural, and the
            // ending-in-1 form to the singular.
            resourcesEN.Add("непрочитанных сообщений", "unread messages");
            resourcesEN.Add("непрочитанное сообщение", "unread message");
            resourcesEN.Add("непрочитанных сообщения", "unread messages");

            // The angle brackets are part of the key, so a lookup must include them.
            resourcesRU.Add("<не определён>", "<не определён>");
            resourcesEN.Add("<не определён>", "<unknown>");

            resourcesRU.Add("У вас", "У вас");
            resourcesEN.Add("У вас", "You have");

            resourcesRU.Add("Логин", "Логин");
            resourcesEN.Add("Логин", "Login");

            resourcesRU.Add("Сервер", "Сервер");
            resourcesEN.Add("Сервер", "Server");

            resourcesRU.Add("Непрочитанных", "Непрочитанных");
            resourcesEN.Add("Непрочитанных", "Unread");

            // Validation messages keyed by their full Russian sentence, with the trailing period
            // included; the English values drop the period.
            resourcesRU.Add("Пароль не может быть пустым.", "Пароль не может быть пустым.");
            resourcesEN.Add("Пароль не может быть пустым.", "Password can't be empty");

            resourcesRU.Add("Адрес IMAP-сервера не может быть пустым.", "Адрес IMAP-сервера не может быть пустым.");
            resourcesEN.Add("Адрес IMAP-сервера не может быть пустым.", "IMAP Server address can't be empty");

            resourcesRU.Add("Логин не может быть пустым.", "Логин не может быть пустым.");
            resourcesEN.Add("Логин не может быть пустым.", "Login can't be empty");

            resourcesRU.Add("Порт должен быть числом.", "Порт должен быть числом.");
            resourcesEN.Add("Порт должен быть числом.", "Port must be a number");
            resourcesRU.Add("Период проверки должен быть числом.", "Период проверки должен быть числом.");
            resourcesEN.Add("Период проверки должен быть числом.", "Check period must be a number");

            resourcesRU.Add("Вы уверены?", "Вы уверены?");
            resourcesEN.Add("Вы уверены?", "Are you sure?");

            // An English key whose Russian value contains two \r\n line breaks and whose English
            // value contains one.
            resourcesRU.Add("small login", "Обычно почтовые сервера требуют\r\nв качестве логина полный e-mail.\r\nВы уверены, что правильно ввели данные?");
            resourcesEN.Add("small login", "Usualy mail servers need a full e-mail as login.\r\nAre you sure that correct?");

            resourcesRU.Add("Удаление аккунта", "Удаление аккунта");
            resourcesEN.Add("Удаление аккунта", "Deleting account");

            resourcesRU.Add("Тема последнего письма", "Тема последнего письма");
            resourcesEN.Add("Тема последнего письма", "Last message subject");

            resourcesRU.Add("Отправитель", "Отправитель");
            resourcesEN.Add("Отправитель", "Sender");

            // The key and both values end with a space, so a hotkey name appended after it stays
            // separated.
            resourcesRU.Add("Горячая клавиша ", "Горячая клавиша ");
            resourcesEN.Add("Горячая клавиша ", "Hotkey ");

            resourcesRU.Add("OutFit: Ошибка регистрации горячих клавиш", "OutFit: Ошибка регистрации горячих клавиш");
            resourcesEN.Add("OutFit: Ошибка регистрации горячих клавиш", "OutFit: Hotkey registration error");

            // Both values begin with a space so that they follow text placed before them without
            // running into it.
            resourcesRU.Add("hotkey already used", " уже зарегистрирована другим приложением.\r\nНазначьте другую горячую клавишу.");
            resourcesEN.Add("hotkey already used", " already used by another application. Change this hotkey.");


        }

    }
}
