using System;
using System.Windows.Forms;

namespace App
{
    partial class ValvesForm
    {
        public ValvesForm(main Parent)
        {
            InitializeComponent();

            parentForm = Parent;

            RefreshTimer.Interval = 200;
            RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            RefreshTimer.Start();
        }

        private System.Windows.Forms.Timer RefreshTimer = new System.Windows.Forms.Timer();

        public void enableValves(int valveCount)
        {
            if (!bridge) valveCountS = valveCount;

            v1.Visible = valveCount >= 1;
            v2.Visible = valveCount >= 2;
            v3.Visible = valveCount >= 3;
            v4.Visible = valveCount >= 4;
            v5.Visible = valveCount >= 5;
            v6.Visible = valveCount >= 6;
            v7.Visible = valveCount >= 7;
            v8.Visible = valveCount >= 8;
            v9.Visible = valveCount >= 9;
            v10.Visible = valveCount >= 10;
            v11.Visible = valveCount >= 11;
            v12.Visible = valveCount >= 12;
            v13.Visible = valveCount >= 13;
            v14.Visible = valveCount >= 14;
            v15.Visible = valveCount >= 15;
            v16.Visible = valveCount >= 16;
            v17.Visible = valveCount >= 17;
            v18.Visible = valveCount >= 18;
            v19.Visible = valveCount >= 19;
            v20.Visible = valveCount >= 20;
            v21.Visible = valveCount >= 21;
            v22.Visible = valveCount >= 22;
            v23.Visible = valveCount >= 23;
            v24.Visible = valveCount >= 24;
            v25.Visible = valveCount >= 25;
            v26.Visible = valveCount >= 26;
            v27.Visible = valveCount >= 27;
            v28.Visible = valveCount >= 28;
            v29.Visible = valveCount >= 29;
            v30.Visible = valveCount >= 30;
            v31.Visible = valveCount >= 31;
            v32.Visible = valveCount >= 32;
            v33.Visible = valveCount >= 33;
            v34.Visible = valveCount >= 34;
            v35.Visible = valveCount >= 35;
            v36.Visible = valveCount >= 36;
            v37.Visible = valveCount >= 37;
            v38.Visible = valveCount >= 38;
            v39.Visible = valveCount >= 39;
            v40.Visible = valveCount >= 40;
            v41.Visible = valveCount >= 41;
            v42.Visible = valveCount >= 42;
            v43.Visible = valveCount >= 43;
            v44.Visible = valveCount >= 44;
            v45.Visible = valveCount >= 45;
            v46.Visible = valveCount >= 46;
            v47.Visible = valveCount >= 47;
            v48.Visible = valveCount >= 48;
            v49.Visible = valveCount >= 49;
            v50.Visible = valveCount >= 50;
            v51.Visible = valveCount >= 51;
            v52.Visible = valveCount >= 52;
            v53.Visible = valveCount >= 53;
            v54.Visible = valveCount >= 54;
            v55.Visible = valveCount >= 55;
            v56.Visible = valveCount >= 56;
            v57.Visible = valveCount >= 57;
            v58.Visible = valveCount >= 58;
            v59.Visible = valveCount >= 59;
            v60.Visible = valveCount >= 60;
            v61.Visible = valveCount >= 61;
            v62.Visible = valveCount >= 62;
            v63.Visible = valveCount >= 63;
            v64.Visible = valveCount >= 64;
            v65.Visible = valveCount >= 65;
            v66.Visible = valveCount >= 66;
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            GroupBox[] panels = {
                v1 = new GroupBox(), v2 = new GroupBox(), v3 = new GroupBox(), v4 = new GroupBox(), v5 = new GroupBox(), v6 = new GroupBox(),
                v7 = new GroupBox(), v8 = new GroupBox(), v9 = new GroupBox(), v10 = new GroupBox(), v11 = new GroupBox(), v12 = new GroupBox(),
                v13 = new GroupBox(), v14 = new GroupBox(), v15 = new GroupBox(), v16 = new GroupBox(), v17 = new GroupBox(), v18 = new GroupBox(),
                v19 = new GroupBox(), v20 = new GroupBox(), v21 = new GroupBox(), v22 = new GroupBox(), v23 = new GroupBox(), v24 = new GroupBox(),
                v25 = new GroupBox(), v26 = new GroupBox(), v27 = new GroupBox(), v28 = new GroupBox(), v29 = new GroupBox(), v30 = new GroupBox(),
                v31 = new GroupBox(), v32 = new GroupBox(), v33 = new GroupBox(), v34 = new GroupBox(), v35 = new GroupBox(), v36 = new GroupBox(),
                v37 = new GroupBox(), v38 = new GroupBox(), v39 = new GroupBox(), v40 = new GroupBox(), v41 = new GroupBox(), v42 = new GroupBox(),
                v43 = new GroupBox(), v44 = new GroupBox(), v45 = new GroupBox(), v46 = new GroupBox(), v47 = new GroupBox(), v48 = new GroupBox(),
                v49 = new GroupBox(), v50 = new GroupBox(), v51 = new GroupBox(), v52 = new GroupBox(), v53 = new GroupBox(), v54 = new GroupBox(),
                v55 = new GroupBox(), v56 = new GroupBox(), v57 = new GroupBox(), v58 = new GroupBox(), v59 = new GroupBox(), v60 = new GroupBox(),
                v61 = new GroupBox(), v62 = new GroupBox(), v63 = new GroupBox(), v64 = new GroupBox(), v65 = new GroupBox(), v66 = new GroupBox() };
            Label[] labels = {
                label1 = new Label(), label2 = new Label(), label3 = new Label(), label4 = new Label(), label5 = new Label(), label6 = new Label(),
                label7 = new Label(), label8 = new Label(), label9 = new Label(), label10 = new Label(), label11 = new Label(), label12 = new Label(),
                label13 = new Label(), label14 = new Label(), label15 = new Label(), label16 = new Label(), label17 = new Label(), label18 = new Label(),
                label19 = new Label(), label20 = new Label(), label21 = new Label(), label22 = new Label(), label23 = new Label(), label24 = new Label(),
                label25 = new Label(), label26 = new Label(), label27 = new Label(), label28 = new Label(), label29 = new Label(), label30 = new Label(),
                label31 = new Label(), label32 = new Label(), label33 = new Label(), label34 = new Label(), label35 = new Label(), label36 = new Label(),
                label37 = new Label(), label38 = new Label(), label39 = new Label(), label40 = new Label(), label41 = new Label(), label42 = new Label(),
                label43 = new Label(), label44 = new Label(), label45 = new Label(), label46 = new Label(), label47 = new Label(), label48 = new Label(),
                label49 = new Label(), label50 = new Label(), label51 = new Label(), label52 = new Label(), label53 = new Label(), label54 = new Label(),
                label55 = new Label(), label56 = new Label(), label57 = new Label(), label58 = new Label(), label59 = new Label(), label60 = new Label(),
                label61 = new Label(), label62 = new Label(), label63 = new Label(), label64 = new Label(), label65 = new Label(), label66 = new Label(),
                label67 = new Label(), label68 = new Label(), label69 = new Label(), label70 = new Label(), label71 = new Label(), label72 = new Label(),
                label73 = new Label(), label74 = new Label(), label75 = new Label(), label76 = new Label(), label77 = new Label(), label78 = new Label(),
                label79 = new Label(), label80 = new Label(), label81 = new Label(), label82 = new Label(), label83 = new Label(), label84 = new Label(),
                label85 = new Label(), label86 = new Label(), label87 = new Label(), label88 = new Label(), label89 = new Label(), label90 = new Label(),
                label91 = new Label(), label92 = new Label(), label93 = new Label(), label94 = new Label(), label95 = new Label(), label96 = new Label(),
                label97 = new Label(), label98 = new Label(), label99 = new Label(), label100 = new Label(), label101 = new Label(), label102 = new Label(),
                label103 = new Label(), label104 = new Label(), label105 = new Label(), label106 = new Label(), label107 = new Label(), label108 = new Label(),
                label109 = new Label(), label110 = new Label(), label111 = new Label(), label112 = new Label(), label113 = new Label(), label114 = new Label(),
                label115 = new Label(), label116 = new Label(), label117 = new Label(), label118 = new Label(), label119 = new Label(), label120 = new Label(),
                label121 = new Label(), label122 = new Label(), label123 = new Label(), label124 = new Label(), label125 = new Label(), label126 = new Label(),
                label127 = new Label(), label128 = new Label(), label129 = new Label(), label130 = new Label(), label131 = new Label(), label132 = new Label(),
                label133 = new Label(), label134 = new Label(), label135 = new Label(), label136 = new Label(), label137 = new Label(), label138 = new Label(),
                label139 = new Label(), label140 = new Label(), label141 = new Label(), label142 = new Label(), label143 = new Label(), label144 = new Label(),
                label145 = new Label(), label146 = new Label(), label147 = new Label(), label148 = new Label(), label149 = new Label(), label150 = new Label(),
                label151 = new Label(), label152 = new Label(), label153 = new Label(), label154 = new Label(), label155 = new Label(), label156 = new Label(),
                label157 = new Label(), label158 = new Label(), label159 = new Label(), label160 = new Label(), label161 = new Label(), label162 = new Label(),
                label163 = new Label(), label164 = new Label(), label165 = new Label(), label166 = new Label(), label167 = new Label(), label168 = new Label(),
                label169 = new Label(), label170 = new Label(), label171 = new Label(), label172 = new Label(), label173 = new Label(), label174 = new Label(),
                label175 = new Label(), label176 = new Label(), label177 = new Label(), label178 = new Label(), label179 = new Label(), label180 = new Label(),
                label181 = new Label(), label182 = new Label(), label183 = new Label(), label184 = new Label(), label185 = new Label(), label186 = new Label(),
                label187 = new Label(), label188 = new Label(), label189 = new Label(), label190 = new Label(), label191 = new Label(), label192 = new Label(),
                label193 = new Label(), label194 = new Label(), label195 = new Label(), label196 = new Label(), label197 = new Label(), label198 = new Label(),
                label199 = new Label(), label200 = new Label(), label201 = new Label(), label202 = new Label(), label203 = new Label(), label204 = new Label(),
                label205 = new Label(), label206 = new Label(), label207 = new Label(), label208 = new Label(), label209 = new Label(), label210 = new Label(),
                label211 = new Label(), label212 = new Label(), label213 = new Label(), label214 = new Label(), label215 = new Label(), label216 = new Label(),
                label217 = new Label(), label218 = new Label(), label219 = new Label(), label220 = new Label(), label221 = new Label(), label222 = new Label(),
                label223 = new Label(), label224 = new Label(), label225 = new Label(), label226 = new Label(), label227 = new Label(), label228 = new Label(),
                label229 = new Label(), label230 = new Label(), label231 = new Label(), label232 = new Label(), label233 = new Label(), label234 = new Label(),
                label235 = new Label(), label236 = new Label(), label237 = new Label(), label238 = new Label(), label239 = new Label(), label240 = new Label(),
                label241 = new Label(), label242 = new Label(), label243 = new Label(), label244 = new Label(), label245 = new Label(), label246 = new Label(),
                label247 = new Label(), label248 = new Label(), label249 = new Label(), label250 = new Label(), label251 = new Label(), label252 = new Label(),
                label253 = new Label(), label254 = new Label(), label255 = new Label(), label256 = new Label(), label257 = new Label(), label258 = new Label(),
                label259 = new Label(), label260 = new Label(), label261 = new Label(), label262 = new Label(), label263 = new Label(), label264 = new Label(),
                label265 = new Label(), label266 = new Label(), label267 = new Label(), label268 = new Label(), label269 = new Label(), label270 = new Label(),
                label271 = new Label(), label272 = new Label(), label273 = new Label(), label274 = new Label(), label275 = new Label(), label276 = new Label(),
                label277 = new Label(), label278 = new Label(), label279 = new Label(), label280 = new Label(), label281 = new Label(), label282 = new Label(),
                label283 = new Label(), label284 = new Label(), label285 = new Label(), label286 = new Label(), label287 = new Label(), label288 = new Label(),
                label289 = new Label(), label290 = new Label(), label291 = new Label(), label292 = new Label(), label293 = new Label(), label294 = new Label(),
                label295 = new Label(), label296 = new Label(), label297 = new Label(), label298 = new Label(), label299 = new Label(), label300 = new Label(),
                label301 = new Label(), label302 = new Label(), label303 = new Label(), label304 = new Label(), label305 = new Label(), label306 = new Label(),
                label307 = new Label(), label308 = new Label(), label309 = new Label(), label310 = new Label(), label311 = new Label(), label312 = new Label(),
                label313 = new Label(), label314 = new Label(), label315 = new Label(), label316 = new Label(), label317 = new Label(), label318 = new Label(),
                label319 = new Label(), label320 = new Label(), label321 = new Label(), label322 = new Label(), label323 = new Label(), label324 = new Label(),
                label325 = new Label(), label326 = new Label(), label327 = new Label(), label328 = new Label(), label329 = new Label(), label330 = new Label(),
                label331 = new Label(), label332 = new Label(), label333 = new Label(), label334 = new Label(), label335 = new Label(), label336 = new Label(),
                label337 = new Label(), label338 = new Label(), label339 = new Label(), label340 = new Label(), label341 = new Label(), label342 = new Label(),
                label343 = new Label(), label344 = new Label(), label345 = new Label(), label346 = new Label(), label347 = new Label(), label348 = new Label(),
                label349 = new Label(), label350 = new Label(), label351 = new Label(), label352 = new Label(), label353 = new Label(), label354 = new Label(),
                label355 = new Label(), label356 = new Label(), label357 = new Label(), label358 = new Label(), label359 = new Label(), label360 = new Label(),
                label361 = new Label(), label362 = new Label(), label363 = new Label(), label364 = new Label(), label365 = new Label(), label366 = new Label(),
                label367 = new Label(), label368 = new Label(), label369 = new Label(), label370 = new Label(), label371 = new Label(), label372 = new Label(),
                label373 = new Label(), label374 = new Label(), label375 = new Label(), label376 = new Label(), label377 = new Label(), label378 = new Label(),
                label379 = new Label(), label380 = new Label(), label381 = new Label(), label382 = new Label(), label383 = new Label(), label384 = new Label(),
                label385 = new Label(), label386 = new Label(), label387 = new Label(), label388 = new Label(), label389 = new Label(), label390 = new Label(),
                label391 = new Label(), label392 = new Label(), label393 = new Label(), label394 = new Label(), label395 = new Label(), label396 = new Label(),
                label397 = new Label(), label398 = new Label(), label399 = new Label(), label400 = new Label(), label401 = new Label(), label402 = new Label(),
                label403 = new Label(), label404 = new Label(), label405 = new Label(), label406 = new Label(), label407 = new Label(), label408 = new Label(),
                label409 = new Label(), label410 = new Label(), label411 = new Label(), label412 = new Label(), label413 = new Label(), label414 = new Label(),
                label415 = new Label(), label416 = new Label(), label417 = new Label(), label418 = new Label(), label419 = new Label(), label420 = new Label(),
                label421 = new Label(), label422 = new Label(), label423 = new Label(), label424 = new Label(), label425 = new Label(), label426 = new Label(),
                label427 = new Label(), label428 = new Label(), label429 = new Label(), label430 = new Label(), label431 = new Label(), label432 = new Label(),
                label433 = new Label(), label434 = new Label(), label435 = new Label(), label436 = new Label(), label437 = new Label(), label438 = new Label(),
                label439 = new Label(), label440 = new Label(), label441 = new Label(), label442 = new Label(), label443 = new Label(), label444 = new Label(),
                label445 = new Label(), label446 = new Label(), label447 = new Label(), label448 = new Label(), label449 = new Label(), label450 = new Label(),
                label451 = new Label(), label452 = new Label(), label453 = new Label(), label454 = new Label(), label455 = new Label(), label456 = new Label(),
                label457 = new Label(), label458 = new Label(), label459 = new Label(), label460 = new Label(), label461 = new Label(), label462 = new Label(),
                label463 = new Label(), label464 = new Label(), label465 = new Label(), label466 = new Label(), label467 = new Label(), label468 = new Label(),
                label469 = new Label(), label470 = new Label(), label471 = new Label(), label472 = new Label(), label473 = new Label(), label474 = new Label(),
                label475 = new Label(), label476 = new Label(), label477 = new Label(), label478 = new Label(), label479 = new Label(), label480 = new Label(),
                label481 = new Label(), label482 = new Label(), label483 = new Label(), label484 = new Label(), label485 = new Label(), label486 = new Label(),
                label487 = new Label(), label488 = new Label(), label489 = new Label(), label490 = new Label(), label491 = new Label(), label492 = new Label(),
                label493 = new Label(), label494 = new Label(), label495 = new Label(), label496 = new Label(), label497 = new Label(), label498 = new Label(),
                label499 = new Label(), label500 = new Label(), label501 = new Label(), label502 = new Label(), label503 = new Label(), label504 = new Label(),
                label505 = new Label(), label506 = new Label(), label507 = new Label(), label508 = new Label(), label509 = new Label(), label510 = new Label(),
                label511 = new Label(), label512 = new Label(), label513 = new Label(), label514 = new Label(), label515 = new Label(), label516 = new Label(),
                label517 = new Label(), label518 = new Label(), label519 = new Label(), label520 = new Label(), label521 = new Label(), label522 = new Label(),
                label523 = new Label(), label524 = new Label(), label525 = new Label(), label526 = new Label(), label527 = new Label(), label528 = new Label(),
                label529 = new Label(), label530 = new Label(), label531 = new Label(), label532 = new Label(), label533 = new Label(), label534 = new Label(),
                label535 = new Label(), label536 = new Label(), label537 = new Label(), label538 = new Label(), label539 = new Label(), label540 = new Label(),
                label541 = new Label(), label542 = new Label(), label543 = new Label(), label544 = new Label(), label545 = new Label(), label546 = new Label(),
                label547 = new Label(), label548 = new Label(), label549 = new Label(), label550 = new Label(), label551 = new Label(), label552 = new Label(),
                label553 = new Label(), label554 = new Label(), label555 = new Label(), label556 = new Label(), label557 = new Label(), label558 = new Label(),
                label559 = new Label(), label560 = new Label(), label561 = new Label(), label562 = new Label(), label563 = new Label(), label564 = new Label(),
                label565 = new Label(), label566 = new Label(), label567 = new Label(), label568 = new Label(), label569 = new Label(), label570 = new Label(),
                label571 = new Label(), label572 = new Label(), label573 = new Label(), label574 = new Label(), label575 = new Label(), label576 = new Label(),
                label577 = new Label(), label578 = new Label(), label579 = new Label(), label580 = new Label(), label581 = new Label(), label582 = new Label(),
                label583 = new Label(), label584 = new Label(), label585 = new Label(), label586 = new Label(), label587 = new Label(), label588 = new Label(),
                label589 = new Label(), label590 = new Label(), label591 = new Label(), label592 = new Label(), label593 = new Label(), label594 = new Label(),
                label595 = new Label(), label596 = new Label(), label597 = new Label(), label598 = new Label(), label599 = new Label(), label600 = new Label(),
                label601 = new Label(), label602 = new Label(), label603 = new Label(), label604 = new Label(), label605 = new Label(), label606 = new Label(),
                label607 = new Label(), label608 = new Label(), label609 = new Label(), label610 = new Label(), label611 = new Label(), label612 = new Label(),
                label613 = new Label(), label614 = new Label(), label615 = new Label(), label616 = new Label(), label617 = new Label(), label618 = new Label(),
                label619 = new Label(), label620 = new Label(), label621 = new Label(), label622 = new Label(), label623 = new Label(), label624 = new Label(),
                label625 = new Label(), label626 = new Label(), label627 = new Label(), label628 = new Label(), label629 = new Label(), label630 = new Label(),
                label631 = new Label(), label632 = new Label(), label633 = new Label(), label634 = new Label(), label635 = new Label(), label636 = new Label(),
                label637 = new Label(), label638 = new Label(), label639 = new Label(), label640 = new Label(), label641 = new Label(), label642 = new Label(),
                label643 = new Label(), label644 = new Label(), label645 = new Label(), label646 = new Label(), label647 = new Label(), label648 = new Label(),
                label649 = new Label(), label650 = new Label(), label651 = new Label(), label652 = new Label(), label653 = new Label(), label654 = new Label(),
                label655 = new Label(), label656 = new Label(), label657 = new Label(), label658 = new Label(), label659 = new Label(), label660 = new Label(),
                label661 = new Label(), label662 = new Label(), label663 = new Label(), label664 = new Label(), label665 = new Label(), label666 = new Label(),
                label667 = new Label(), label668 = new Label(), label669 = new Label(), label670 = new Label(), label671 = new Label(), label672 = new Label(),
                label673 = new Label(), label674 = new Label(), label675 = new Label(), label676 = new Label(), label677 = new Label(), label678 = new Label(),
                label679 = new Label(), label680 = new Label(), label681 = new Label(), label682 = new Label(), label683 = new Label(), label684 = new Label(),
                label685 = new Label(), label686 = new Label(), label687 = new Label(), label688 = new Label(), label689 = new Label(), label690 = new Label(),
                label691 = new Label(), label692 = new Label(), label693 = new Label(), label694 = new Label(), label695 = new Label(), label696 = new Label(),
                label697 = new Label(), label698 = new Label(), label699 = new Label(), label700 = new Label(), label701 = new Label(), label702 = new Label(),
                label703 = new Label(), label704 = new Label(), label705 = new Label(), label706 = new Label(), label707 = new Label(), label708 = new Label(),
                label709 = new Label(), label710 = new Label(), label711 = new Label(), label712 = new Label(), label713 = new Label(), label714 = new Label(),
                label715 = new Label(), label716 = new Label(), label717 = new Label(), label718 = new Label(), label719 = new Label(), label720 = new Label(),
                label721 = new Label(), label722 = new Label(), label723 = new Label(), label724 = new Label(), label725 = new Label(), label726 = new Label(),
                label727 = new Label(), label728 = new Label(), label729 = new Label(), label730 = new Label(), label731 = new Label(), label732 = new Label(),
                label733 = new Label(), label734 = new Label(), label735 = new Label(), label736 = new Label(), label737 = new Label(), label738 = new Label(),
                label739 = new Label(), label740 = new Label(), label741 = new Label(), label742 = new Label(), label743 = new Label(), label744 = new Label(),
                label745 = new Label(), label746 = new Label(), label747 = new Label(), label748 = new Label(), label749 = new Label(), label750 = new Label(),
                label751 = new Label(), label752 = new Label(), label753 = new Label(), label754 = new Label(), label755 = new Label(), label756 = new Label(),
                label757 = new Label(), label758 = new Label(), label759 = new Label(), label760 = new Label(), label761 = new Label(), label762 = new Label(),
                label763 = new Label(), label764 = new Label(), label765 = new Label(), label766 = new Label(), label767 = new Label(), label768 = new Label(),
                label769 = new Label(), label770 = new Label(), label771 = new Label(), label772 = new Label(), label773 = new Label(), label774 = new Label(),
                label775 = new Label(), label776 = new Label(), label777 = new Label(), label778 = new Label(), label779 = new Label(), label780 = new Label(),
                label781 = new Label(), label782 = new Label(), label783 = new Label(), label784 = new Label(), label785 = new Label(), label786 = new Label(),
                label787 = new Label(), label788 = new Label(), label789 = new Label(), label790 = new Label(), label791 = new Label(), label792 = new Label(),
                label793 = new Label(), label794 = new Label(), label795 = new Label(), label796 = new Label(), label797 = new Label(), label798 = new Label(),
                label799 = new Label(), label800 = new Label(), label801 = new Label(), label802 = new Label(), label803 = new Label(), label804 = new Label(),
                label805 = new Label(), label806 = new Label(), label807 = new Label(), label808 = new Label(), label809 = new Label(), label810 = new Label(),
                label811 = new Label(), label812 = new Label(), label813 = new Label(), label814 = new Label(), label815 = new Label(), label816 = new Label(),
                label817 = new Label(), label818 = new Label(), label819 = new Label(), label820 = new Label(), label821 = new Label(), label822 = new Label(),
                label823 = new Label(), label824 = new Label(), label825 = new Label(), label826 = new Label(), label827 = new Label(), label828 = new Label(),
                label829 = new Label(), label830 = new Label(), label831 = new Label(), label832 = new Label(), label833 = new Label(), label834 = new Label(),
                label835 = new Label(), label836 = new Label(), label837 = new Label(), label838 = new Label(), label839 = new Label(), label840 = new Label(),
                label841 = new Label(), label842 = new Label(), label843 = new Label(), label844 = new Label(), label845 = new Label(), label846 = new Label(),
                label847 = new Label(), label848 = new Label(), label849 = new Label(), label850 = new Label(), label851 = new Label(), label852 = new Label(),
                label853 = new Label(), label854 = new Label(), label855 = new Label(), label856 = new Label(), label857 = new Label(), label858 = new Label(),
                label859 = new Label(), label860 = new Label(), label861 = new Label(), label862 = new Label(), label863 = new Label(), label864 = new Label(),
                label865 = new Label(), label866 = new Label(), label867 = new Label(), label868 = new Label(), label869 = new Label(), label870 = new Label(),
                label871 = new Label(), label872 = new Label(), label873 = new Label(), label874 = new Label(), label875 = new Label(), label876 = new Label(),
                label877 = new Label(), label878 = new Label(), label879 = new Label(), label880 = new Label(), label881 = new Label(), label882 = new Label(),
                label883 = new Label(), label884 = new Label(), label885 = new Label(), label886 = new Label(), label887 = new Label(), label888 = new Label(),
                label889 = new Label(), label890 = new Label(), label891 = new Label(), label892 = new Label(), label893 = new Label(), label894 = new Label(),
                label895 = new Label(), label896 = new Label(), label897 = new Label(), label898 = new Label(), label899 = new Label(), label900 = new Label(),
                label901 = new Label(), label902 = new Label(), label903 = new Label(), label904 = new Label(), label905 = new Label(), label906 = new Label(),
                label907 = new Label(), label908 = new Label(), label909 = new Label(), label910 = new Label(), label911 = new Label(), label912 = new Label(),
                label913 = new Label(), label914 = new Label(), label915 = new Label(), label916 = new Label(), label917 = new Label(), label918 = new Label(),
                label919 = new Label(), label920 = new Label(), label921 = new Label(), label922 = new Label(), label923 = new Label(), label924 = new Label(),
                label925 = new Label(), label926 = new Label(), label927 = new Label(), label928 = new Label(), label929 = new Label(), label930 = new Label(),
                label931 = new Label(), label932 = new Label(), label933 = new Label(), label934 = new Label(), label935 = new Label(), label936 = new Label(),
                label937 = new Label(), label938 = new Label(), label939 = new Label(), label940 = new Label(), label941 = new Label(), label942 = new Label(),
                label943 = new Label(), label944 = new Label(), label945 = new Label(), label946 = new Label(), label947 = new Label(), label948 = new Label(),
                label949 = new Label(), label950 = new Label(), label951 = new Label(), label952 = new Label(), label953 = new Label(), label954 = new Label(),
                label955 = new Label(), label956 = new Label(), label957 = new Label(), label958 = new Label(), label959 = new Label(), label960 = new Label(),
                label961 = new Label(), label962 = new Label(), label963 = new Label(), label964 = new Label(), label965 = new Label(), label966 = new Label(),
                label967 = new Label(), label968 = new Label(), label969 = new Label(), label970 = new Label(), label971 = new Label(), label972 = new Label(),
                label973 = new Label(), label974 = new Label(), label975 = new Label(), label976 = new Label(), label977 = new Label(), label978 = new Label(),
                label979 = new Label(), label980 = new Label(), label981 = new Label(), label982 = new Label(), label983 = new Label(), label984 = new Label(),
                label985 = new Label(), label986 = new Label(), label987 = new Label(), label988 = new Label(), label989 = new Label(), label990 = new Label(),
                label991 = new Label(), label992 = new Label(), label993 = new Label(), label994 = new Label(), label995 = new Label(), label996 = new Label(),
                label997 = new Label(), label998 = new Label(), label999 = new Label(), label1000 = new Label(), label1001 = new Label(), label1002 = new Label(),
                label1003 = new Label(), label1004 = new Label(), label1005 = new Label(), label1006 = new Label(), label1007 = new Label(), label1008 = new Label(),
                label1009 = new Label(), label1010 = new Label(), label1011 = new Label(), label1012 = new Label(), label1013 = new Label(), label1014 = new Label(),
                label1015 = new Label(), label1016 = new Label(), label1017 = new Label(), label1018 = new Label(), label1019 = new Label(), label1020 = new Label(),
                label1021 = new Label(), label1022 = new Label(), label1023 = new Label(), label1024 = new Label(), label1025 = new Label(), label1026 = new Label(),
                label1027 = new Label(), label1028 = new Label(), label1029 = new Label(), label1030 = new Label(), label1031 = new Label(), label1032 = new Label(),
                label1033 = new Label(), label1034 = new Label(), label1035 = new Label(), label1036 = new Label(), label1037 = new Label(), label1038 = new Label(),
                label1039 = new Label(), label1040 = new Label(), label1041 = new Label(), label1042 = new Label(), label1043 = new Label(), label1044 = new Label(),
                label1045 = new Label(), label1046 = new Label(), label1047 = new Label(), label1048 = new Label(), label1049 = new Label(), label1050 = new Label(),
                label1051 = new Label(), label1052 = new Label(), label1053 = new Label(), label1054 = new Label(), label1055 = new Label(), label1056 = new Label() };
            TextBox[] textBoxes = {
                textBox1 = new TextBox(), textBox2 = new TextBox(), textBox3 = new TextBox(), textBox4 = new TextBox(), textBox5 = new TextBox(),
                textBox6 = new TextBox(), textBox7 = new TextBox(), textBox8 = new TextBox(), textBox9 = new TextBox(), textBox10 = new TextBox(),
                textBox11 = new TextBox(), textBox12 = new TextBox(), textBox13 = new TextBox(), textBox14 = new TextBox(), textBox15 = new TextBox(),
                textBox16 = new TextBox(), textBox17 = new TextBox(), textBox18 = new TextBox(), textBox19 = new TextBox(), textBox20 = new TextBox(),
                textBox21 = new TextBox(), textBox22 = new TextBox(), textBox23 = new TextBox(), textBox24 = new TextBox(), textBox25 = new TextBox(),
                textBox26 = new TextBox(), textBox27 = new TextBox(), textBox28 = new TextBox(), textBox29 = new TextBox(), textBox30 = new TextBox(),
                textBox31 = new TextBox(), textBox32 = new TextBox(), textBox33 = new TextBox(), textBox34 = new TextBox(), textBox35 = new TextBox(),
                textBox36 = new TextBox(), textBox37 = new TextBox(), textBox38 = new TextBox(), textBox39 = new TextBox(), textBox40 = new TextBox(),
                textBox41 = new TextBox(), textBox42 = new TextBox(), textBox43 = new TextBox(), textBox44 = new TextBox(), textBox45 = new TextBox(),
                textBox46 = new TextBox(), textBox47 = new TextBox(), textBox48 = new TextBox(), textBox49 = new TextBox(), textBox50 = new TextBox(),
                textBox51 = new TextBox(), textBox52 = new TextBox(), textBox53 = new TextBox(), textBox54 = new TextBox(), textBox55 = new TextBox(),
                textBox56 = new TextBox(), textBox57 = new TextBox(), textBox58 = new TextBox(), textBox59 = new TextBox(), textBox60 = new TextBox(),
                textBox61 = new TextBox(), textBox62 = new TextBox(), textBox63 = new TextBox(), textBox64 = new TextBox(), textBox65 = new TextBox(),
                textBox66 = new TextBox(), textBox67 = new TextBox(), textBox68 = new TextBox(), textBox69 = new TextBox(), textBox70 = new TextBox(),
                textBox71 = new TextBox(), textBox72 = new TextBox(), textBox73 = new TextBox(), textBox74 = new TextBox(), textBox75 = new TextBox(),
                textBox76 = new TextBox(), textBox77 = new TextBox(), textBox78 = new TextBox(), textBox79 = new TextBox(), textBox80 = new TextBox(),
                textBox81 = new TextBox(), textBox82 = new TextBox(), textBox83 = new TextBox(), textBox84 = new TextBox(), textBox85 = new TextBox(),
                textBox86 = new TextBox(), textBox87 = new TextBox(), textBox88 = new TextBox(), textBox89 = new TextBox(), textBox90 = new TextBox(),
                textBox91 = new TextBox(), textBox92 = new TextBox(), textBox93 = new TextBox(), textBox94 = new TextBox(), textBox95 = new TextBox(),
                textBox96 = new TextBox(), textBox97 = new TextBox(), textBox98 = new TextBox(), textBox99 = new TextBox(), textBox100 = new TextBox(),
                textBox101 = new TextBox(), textBox102 = new TextBox(), textBox103 = new TextBox(), textBox104 = new TextBox(), textBox105 = new TextBox(),
                textBox106 = new TextBox(), textBox107 = new TextBox(), textBox108 = new TextBox(), textBox109 = new TextBox(), textBox110 = new TextBox(),
                textBox111 = new TextBox(), textBox112 = new TextBox(), textBox113 = new TextBox(), textBox114 = new TextBox(), textBox115 = new TextBox(),
                textBox116 = new TextBox(), textBox117 = new TextBox(), textBox118 = new TextBox(), textBox119 = new TextBox(), textBox120 = new TextBox(),
                textBox121 = new TextBox(), textBox122 = new TextBox(), textBox123 = new TextBox(), textBox124 = new TextBox(), textBox125 = new TextBox(),
                textBox126 = new TextBox(), textBox127 = new TextBox(), textBox128 = new TextBox(), textBox129 = new TextBox(), textBox130 = new TextBox(),
                textBox131 = new TextBox(), textBox132 = new TextBox(), textBox133 = new TextBox(), textBox134 = new TextBox(), textBox135 = new TextBox(),
                textBox136 = new TextBox() };
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // textBox1 .. textBox3: box counts, textBox84: valve-box warning
            // 
            for (int n = 0; n < textBoxes.Length; n++)
            {
                textBoxes[n].Name = "textBox" + (n + 1);
                textBoxes[n].ReadOnly = true;
                textBoxes[n].Size = new System.Drawing.Size(60, 20);
            }
            for (int n = 0; n < 3; n++)
            {
                textBoxes[n].Location = new System.Drawing.Point(12 + n * 158, 12);
                textBoxes[n].Width = 150;
                this.Controls.Add(textBoxes[n]);
            }
            this.textBox84.Location = new System.Drawing.Point(486, 12);
            this.textBox84.Width = 300;
            this.textBox84.ForeColor = System.Drawing.Color.Red;
            this.Controls.Add(this.textBox84);
            // 
            // radioButton1, radioButton2: show IOL_Out or IOL_In
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(800, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 20);
            this.radioButton1.Text = "IOL_Out";
            this.radioButton2.Location = new System.Drawing.Point(880, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 20);
            this.radioButton2.Text = "IOL_In";
            // 
            // button1: bridge mode
            // 
            this.button1.Location = new System.Drawing.Point(966, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.Text = "Brücke";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // v1 .. v66: box n's panel holds the 16 output labels and the status and cycle-time
            // text boxes that RefreshTimer_Tick writes for box n - 1
            // 
            for (int box = 0; box < panels.Length; box++)
            {
                panels[box].Name = "v" + (box + 1);
                panels[box].Text = "Box " + (box + 1);
                panels[box].Location = new System.Drawing.Point(12 + (box % 4) * 308, 44 + (box / 4) * 74);
                panels[box].Size = new System.Drawing.Size(300, 68);
                for (int k = 0; k < 16; k++)
                {
                    Label output = labels[boxLabel[box] - 1 - k];
                    output.Name = "label" + (boxLabel[box] - k);
                    output.BackColor = System.Drawing.Color.White;
                    output.BorderStyle = BorderStyle.FixedSingle;
                    output.Location = new System.Drawing.Point(8 + k * 18, 18);
                    output.Size = new System.Drawing.Size(17, 17);
                    output.Text = (k + 1).ToString();
                    output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    panels[box].Controls.Add(output);
                }
                textBoxes[boxStatus[box] - 1].Location = new System.Drawing.Point(8, 40);
                textBoxes[boxCycle[box] - 1].Location = new System.Drawing.Point(76, 40);
                panels[box].Controls.Add(textBoxes[boxStatus[box] - 1]);
                panels[box].Controls.Add(textBoxes[boxCycle[box] - 1]);
                this.Controls.Add(panels[box]);
            }
            // 
            // ValvesForm
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1260, 760);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.button1);
            this.Name = "ValvesForm";
            this.Text = "Ventilboxen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValvesForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Label of output 0 of each box (output k is that label's number minus k), and the text
        // boxes for its status and cycle time, as RefreshTimer_Tick writes them.
        private static readonly int[] boxLabel = {
            16, 32, 48, 64, 464, 128, 112, 96, 80, 480, 192, 176, 160, 144, 496, 256,
            240, 224, 208, 512, 320, 304, 288, 272, 528, 384, 368, 352, 336, 544, 448, 432,
            416, 400, 560, 640, 624, 608, 592, 576, 720, 704, 688, 672, 656, 736, 752, 768,
            784, 800, 816, 832, 848, 864, 960, 944, 928, 912, 896, 880, 1056, 1040, 1024, 1008,
            992, 976 };
        private static readonly int[] boxStatus = {
            4, 7, 9, 11, 13, 15, 17, 19, 21, 23, 25, 27, 29, 31, 33, 35,
            37, 39, 41, 43, 45, 47, 49, 51, 53, 55, 57, 59, 61, 63, 65, 67,
            69, 71, 73, 75, 77, 79, 81, 83, 94, 92, 90, 88, 86, 96, 98, 100,
            102, 104, 106, 108, 110, 112, 114, 116, 118, 120, 122, 124, 126, 128, 130, 132,
            134, 136 };
        private static readonly int[] boxCycle = {
            5, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34,
            36, 38, 40, 42, 44, 46, 48, 50, 52, 54, 56, 58, 60, 62, 64, 66,
            68, 70, 72, 74, 76, 78, 80, 82, 93, 91, 89, 87, 85, 95, 97, 99,
            101, 103, 105, 107, 109, 111, 113, 115, 117, 119, 121, 123, 125, 127, 129, 131,
            133, 135 };

        private enum WarningTypes { VALVE_BOX }

        private main parentForm;
        private s_machine machine;
        private bool bridge;
        private int valveCountS;

        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button1;
        private GroupBox v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, v16, v17, v18, v19, v20, v21, v22;
        private GroupBox v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35, v36, v37, v38, v39, v40, v41, v42, v43, v44;
        private GroupBox v45, v46, v47, v48, v49, v50, v51, v52, v53, v54, v55, v56, v57, v58, v59, v60, v61, v62, v63, v64, v65, v66;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13, label14, label15, label16;
        private Label label17, label18, label19, label20, label21, label22, label23, label24, label25, label26, label27, label28, label29, label30, label31, label32;
        private Label label33, label34, label35, label36, label37, label38, label39, label40, label41, label42, label43, label44, label45, label46, label47, label48;
        private Label label49, label50, label51, label52, label53, label54, label55, label56, label57, label58, label59, label60, label61, label62, label63, label64;
        private Label label65, label66, label67, label68, label69, label70, label71, label72, label73, label74, label75, label76, label77, label78, label79, label80;
        private Label label81, label82, label83, label84, label85, label86, label87, label88, label89, label90, label91, label92, label93, label94, label95, label96;
        private Label label97, label98, label99, label100, label101, label102, label103, label104, label105, label106, label107, label108, label109, label110, label111, label112;
        private Label label113, label114, label115, label116, label117, label118, label119, label120, label121, label122, label123, label124, label125, label126, label127, label128;
        private Label label129, label130, label131, label132, label133, label134, label135, label136, label137, label138, label139, label140, label141, label142, label143, label144;
        private Label label145, label146, label147, label148, label149, label150, label151, label152, label153, label154, label155, label156, label157, label158, label159, label160;
        private Label label161, label162, label163, label164, label165, label166, label167, label168, label169, label170, label171, label172, label173, label174, label175, label176;
        private Label label177, label178, label179, label180, label181, label182, label183, label184, label185, label186, label187, label188, label189, label190, label191, label192;
        private Label label193, label194, label195, label196, label197, label198, label199, label200, label201, label202, label203, label204, label205, label206, label207, label208;
        private Label label209, label210, label211, label212, label213, label214, label215, label216, label217, label218, label219, label220, label221, label222, label223, label224;
        private Label label225, label226, label227, label228, label229, label230, label231, label232, label233, label234, label235, label236, label237, label238, label239, label240;
        private Label label241, label242, label243, label244, label245, label246, label247, label248, label249, label250, label251, label252, label253, label254, label255, label256;
        private Label label257, label258, label259, label260, label261, label262, label263, label264, label265, label266, label267, label268, label269, label270, label271, label272;
        private Label label273, label274, label275, label276, label277, label278, label279, label280, label281, label282, label283, label284, label285, label286, label287, label288;
        private Label label289, label290, label291, label292, label293, label294, label295, label296, label297, label298, label299, label300, label301, label302, label303, label304;
        private Label label305, label306, label307, label308, label309, label310, label311, label312, label313, label314, label315, label316, label317, label318, label319, label320;
        private Label label321, label322, label323, label324, label325, label326, label327, label328, label329, label330, label331, label332, label333, label334, label335, label336;
        private Label label337, label338, label339, label340, label341, label342, label343, label344, label345, label346, label347, label348, label349, label350, label351, label352;
        private Label label353, label354, label355, label356, label357, label358, label359, label360, label361, label362, label363, label364, label365, label366, label367, label368;
        private Label label369, label370, label371, label372, label373, label374, label375, label376, label377, label378, label379, label380, label381, label382, label383, label384;
        private Label label385, label386, label387, label388, label389, label390, label391, label392, label393, label394, label395, label396, label397, label398, label399, label400;
        private Label label401, label402, label403, label404, label405, label406, label407, label408, label409, label410, label411, label412, label413, label414, label415, label416;
        private Label label417, label418, label419, label420, label421, label422, label423, label424, label425, label426, label427, label428, label429, label430, label431, label432;
        private Label label433, label434, label435, label436, label437, label438, label439, label440, label441, label442, label443, label444, label445, label446, label447, label448;
        private Label label449, label450, label451, label452, label453, label454, label455, label456, label457, label458, label459, label460, label461, label462, label463, label464;
        private Label label465, label466, label467, label468, label469, label470, label471, label472, label473, label474, label475, label476, label477, label478, label479, label480;
        private Label label481, label482, label483, label484, label485, label486, label487, label488, label489, label490, label491, label492, label493, label494, label495, label496;
        private Label label497, label498, label499, label500, label501, label502, label503, label504, label505, label506, label507, label508, label509, label510, label511, label512;
        private Label label513, label514, label515, label516, label517, label518, label519, label520, label521, label522, label523, label524, label525, label526, label527, label528;
        private Label label529, label530, label531, label532, label533, label534, label535, label536, label537, label538, label539, label540, label541, label542, label543, label544;
        private Label label545, label546, label547, label548, label549, label550, label551, label552, label553, label554, label555, label556, label557, label558, label559, label560;
        private Label label561, label562, label563, label564, label565, label566, label567, label568, label569, label570, label571, label572, label573, label574, label575, label576;
        private Label label577, label578, label579, label580, label581, label582, label583, label584, label585, label586, label587, label588, label589, label590, label591, label592;
        private Label label593, label594, label595, label596, label597, label598, label599, label600, label601, label602, label603, label604, label605, label606, label607, label608;
        private Label label609, label610, label611, label612, label613, label614, label615, label616, label617, label618, label619, label620, label621, label622, label623, label624;
        private Label label625, label626, label627, label628, label629, label630, label631, label632, label633, label634, label635, label636, label637, label638, label639, label640;
        private Label label641, label642, label643, label644, label645, label646, label647, label648, label649, label650, label651, label652, label653, label654, label655, label656;
        private Label label657, label658, label659, label660, label661, label662, label663, label664, label665, label666, label667, label668, label669, label670, label671, label672;
        private Label label673, label674, label675, label676, label677, label678, label679, label680, label681, label682, label683, label684, label685, label686, label687, label688;
        private Label label689, label690, label691, label692, label693, label694, label695, label696, label697, label698, label699, label700, label701, label702, label703, label704;
        private Label label705, label706, label707, label708, label709, label710, label711, label712, label713, label714, label715, label716, label717, label718, label719, label720;
        private Label label721, label722, label723, label724, label725, label726, label727, label728, label729, label730, label731, label732, label733, label734, label735, label736;
        private Label label737, label738, label739, label740, label741, label742, label743, label744, label745, label746, label747, label748, label749, label750, label751, label752;
        private Label label753, label754, label755, label756, label757, label758, label759, label760, label761, label762, label763, label764, label765, label766, label767, label768;
        private Label label769, label770, label771, label772, label773, label774, label775, label776, label777, label778, label779, label780, label781, label782, label783, label784;
        private Label label785, label786, label787, label788, label789, label790, label791, label792, label793, label794, label795, label796, label797, label798, label799, label800;
        private Label label801, label802, label803, label804, label805, label806, label807, label808, label809, label810, label811, label812, label813, label814, label815, label816;
        private Label label817, label818, label819, label820, label821, label822, label823, label824, label825, label826, label827, label828, label829, label830, label831, label832;
        private Label label833, label834, label835, label836, label837, label838, label839, label840, label841, label842, label843, label844, label845, label846, label847, label848;
        private Label label849, label850, label851, label852, label853, label854, label855, label856, label857, label858, label859, label860, label861, label862, label863, label864;
        private Label label865, label866, label867, label868, label869, label870, label871, label872, label873, label874, label875, label876, label877, label878, label879, label880;
        private Label label881, label882, label883, label884, label885, label886, label887, label888, label889, label890, label891, label892, label893, label894, label895, label896;
        private Label label897, label898, label899, label900, label901, label902, label903, label904, label905, label906, label907, label908, label909, label910, label911, label912;
        private Label label913, label914, label915, label916, label917, label918, label919, label920, label921, label922, label923, label924, label925, label926, label927, label928;
        private Label label929, label930, label931, label932, label933, label934, label935, label936, label937, label938, label939, label940, label941, label942, label943, label944;
        private Label label945, label946, label947, label948, label949, label950, label951, label952, label953, label954, label955, label956, label957, label958, label959, label960;
        private Label label961, label962, label963, label964, label965, label966, label967, label968, label969, label970, label971, label972, label973, label974, label975, label976;
        private Label label977, label978, label979, label980, label981, label982, label983, label984, label985, label986, label987, label988, label989, label990, label991, label992;
        private Label label993, label994, label995, label996, label997, label998, label999, label1000, label1001, label1002, label1003, label1004, label1005, label1006, label1007, label1008;
        private Label label1009, label1010, label1011, label1012, label1013, label1014, label1015, label1016, label1017, label1018, label1019, label1020, label1021, label1022, label1023, label1024;
        private Label label1025, label1026, label1027, label1028, label1029, label1030, label1031, label1032, label1033, label1034, label1035, label1036, label1037, label1038, label1039, label1040;
        private Label label1041, label1042, label1043, label1044, label1045, label1046, label1047, label1048, label1049, label1050, label1051, label1052, label1053, label1054, label1055, label1056;
        private TextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox10, textBox11, textBox12, textBox13, textBox14;
        private TextBox textBox15, textBox16, textBox17, textBox18, textBox19, textBox20, textBox21, textBox22, textBox23, textBox24, textBox25, textBox26, textBox27, textBox28;
        private TextBox textBox29, textBox30, textBox31, textBox32, textBox33, textBox34, textBox35, textBox36, textBox37, textBox38, textBox39, textBox40, textBox41, textBox42;
        private TextBox textBox43, textBox44, textBox45, textBox46, textBox47, textBox48, textBox49, textBox50, textBox51, textBox52, textBox53, textBox54, textBox55, textBox56;
        private TextBox textBox57, textBox58, textBox59, textBox60, textBox61, textBox62, textBox63, textBox64, textBox65, textBox66, textBox67, textBox68, textBox69, textBox70;
        private TextBox textBox71, textBox72, textBox73, textBox74, textBox75, textBox76, textBox77, textBox78, textBox79, textBox80, textBox81, textBox82, textBox83, textBox84;
        private TextBox textBox85, textBox86, textBox87, textBox88, textBox89, textBox90, textBox91, textBox92, textBox93, textBox94, textBox95, textBox96, textBox97, textBox98;
        private TextBox textBox99, textBox100, textBox101, textBox102, textBox103, textBox104, textBox105, textBox106, textBox107, textBox108, textBox109, textBox110, textBox111, textBox112;
        private TextBox textBox113, textBox114, textBox115, textBox116, textBox117, textBox118, textBox119, textBox120, textBox121, textBox122, textBox123, textBox124, textBox125, textBox126;
        private TextBox textBox127, textBox128, textBox129, textBox130, textBox131, textBox132, textBox133, textBox134, textBox135, textBox136;
    }
}
