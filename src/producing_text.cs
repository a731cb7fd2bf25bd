/*
 * Fills the labels of the producing screen in the current language. Start_1 restores the saved
 * topic, album title, album number and language from PlayerPrefs and calls
 * text_controll.CustomProcess_2. It then runs change_lang, which builds the album heading from the
 * number and title and copies rows of the shared text_controll.data table into each label. Rows
 * are chosen by fixed indices and columns by the language code string, so every label follows
 * whatever language is saved.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class producing_text : MonoBehaviour
{
    /// <summary>
    /// Start_1 runs first, so change_lang copies the topic label's text into stopic_string before
    /// the label is reset to the dash placeholder. SetTopic_t later replaces the dash with the
    /// chosen topic.
    /// </summary>
    public void Start()
    {
        Start_1();
        select_album_topic_text.text = $"-";
    }

    //언어 초기화
    public void Start_1() {
        // Restores the saved choices into static fields on other controllers, which change_lang
        // and SetTopic_t then read.
        topic_pick_controll.topic_select_N           = PlayerPrefs.GetInt("topic_select_N");
        album_title_string                           = PlayerPrefs.GetString("title_text");
        album_title_controll.title_N                 = PlayerPrefs.GetInt("title_N");
        Producing_controll.album_N                   = PlayerPrefs.GetInt($"album_N{IdolGroup.NowGroup_N}");
        // An album number of 0 means nothing is stored for this group yet, so the heading numbers
        // the first album as 1.
        if (Producing_controll.album_N == 0) { Producing_controll.album_N = 1; }
        setting_controll.lang_int                    = PlayerPrefs.GetString("lang_int");

        // CustomProcess_2 on the Text_cont object runs before change_lang, which reads
        // text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }

    //컨셉 띄우기
    public void SetTopic_t() {
        // Topic names start at row 174 of the text table, offset by the chosen topic. Topic 2
        // reads row 176 in the column for the current language.
        select_album_topic_text.text                 = (string)text_controll.data[topic_pick_controll.topic_select_N + 174][setting_controll.lang_int];
    }

    /// <summary>
    /// Each language code from 1 to 7 has its own album heading wording. title_N 0 shows a dash
    /// inside the brackets and 1 shows the saved title, so code 2 with album 3 and title Spring
    /// gives Album3 &lt;Spring&gt;. Any other code or title_N leaves the heading unchanged. In each
    /// title branch the first assignment is replaced by the next line, so only the formatted
    /// heading appears.
    /// </summary>
    public void change_lang()
    {
        stopic_string = select_album_topic_text.text;
        if (setting_controll.lang_int == "5")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"第{Producing_controll.album_N}张专辑 <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"第{Producing_controll.album_N}张专辑 <{album_title_string}>";
            }
        }
        if (setting_controll.lang_int == "6")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"第{Producing_controll.album_N}張專輯 <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"第{Producing_controll.album_N}張專輯 <{album_title_string}>";
            }
        }
        if (setting_controll.lang_int == "1")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"{Producing_controll.album_N}집 앨범 <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"{Producing_controll.album_N}집 앨범 <{album_title_string}>";
            }
        }
        if (setting_controll.lang_int == "3")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"Álbum{Producing_controll.album_N} <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"Álbum{Producing_controll.album_N} <{album_title_string}>";
            }
        }
        if (setting_controll.lang_int == "4")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"{Producing_controll.album_N}枚目のアルバム <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"{Producing_controll.album_N}枚目のアルバム <{album_title_string}>";
            }
        }
        if (setting_controll.lang_int == "7")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"อัลบั้ม{Producing_controll.album_N} <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"อัลบั้ม{Producing_controll.album_N} <{album_title_string}>";
            }
        }
        if (setting_controll.lang_int == "2")
        {
            if (album_title_controll.title_N == 0)
            {
                select_album_title_text.text = $"Album{Producing_controll.album_N} <->";
            }
            if (album_title_controll.title_N == 1)
            {
                select_album_title_text.text = album_title_string;
                select_album_title_text.text = $"Album{Producing_controll.album_N} <{album_title_string}>";
            }
        }

        //NEXT
        for (int i = 0; i < next_text.Length; i++)
        {
            // Every entry of a label array gets the same row and language column, so all copies of
            // a label on the screen read alike. The loops below do the same for the discount,
            // select-all and duplicate labels.
            next_text[i].text          = $"{(string)text_controll.data[164][setting_controll.lang_int]}";
        }

        //할인
        for (int i = 0; i < discount_text.Length; i++)
        {
            discount_text[i].text      = $"{(string)text_controll.data[163][setting_controll.lang_int]}";
        }

        //전체 선택
        for (int i = 0; i < select_all_text.Length; i++)
        {
            select_all_text[i].text    = $"{(string)text_controll.data[162][setting_controll.lang_int]}";
        }

        //중복 선택 불가능
        for (int i = 0; i < duplicate_text.Length; i++)
        {
            duplicate_text[i].text      = $"{(string)text_controll.data[167][setting_controll.lang_int]}";
        }

        //선택
        select_text.text               = $"{(string)text_controll.data[314][setting_controll.lang_int]}";
        //아이돌 선택
        select_idol_text.text          = $"{(string)text_controll.data[440][setting_controll.lang_int]}";

        //프로듀싱 호감도
        producing1_text.text           = $"{(string)text_controll.data[4][setting_controll.lang_int]}";
        //프로듀싱 예산
        budget_text.text               = $"{(string)text_controll.data[157][setting_controll.lang_int]}";
        //앨범 제목
        album_title_text.text          = $"{(string)text_controll.data[158][setting_controll.lang_int]}";
        //앨범 장르
        album_genre_text.text          = $"{(string)text_controll.data[159][setting_controll.lang_int]}";
        //앨범 컨셉
        album_concept_text.text        = $"{(string)text_controll.data[160][setting_controll.lang_int]}";
        //프로듀서 선택
        selectm_text.text              = $"{(string)text_controll.data[161][setting_controll.lang_int]}";
        //작사가 선택
        lyrP_select_text.text          = $"{(string)text_controll.data[165][setting_controll.lang_int]}";
        //작곡가 선택
        comP_select_text.text          = $"{(string)text_controll.data[166][setting_controll.lang_int]}";
        //보컬 트레이너 선택
        vocalP_select_text.text        = $"{(string)text_controll.data[168][setting_controll.lang_int]}";
        //댄스 트레이너 선택
        danceP_select_text.text        = $"{(string)text_controll.data[169][setting_controll.lang_int]}";
        //의상 선택
        clo_text.text                  = $"{(string)text_controll.data[172][setting_controll.lang_int]}";
        //헤어 스타일 선택
        hair_text.text                 = $"{(string)text_controll.data[171][setting_controll.lang_int]}";
        //프로듀스 시작
        producing_start_text.text      = $"{(string)text_controll.data[173][setting_controll.lang_int]}";
        //MV
        mv_filming.text                = $"{(string)text_controll.data[482][setting_controll.lang_int]}";
        //MV 할인
        discount.text                  = $"{(string)text_controll.data[481][setting_controll.lang_int]}";
    }
}
